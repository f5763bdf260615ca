// Stand-in for the product's own code: a value node holding the state of a lead.
namespace AlneDex.Mvc.Marketplace.Crm.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Crm;

    [Serializable]
    public class LeadStatusValueNode : EnumValueNodeBase<LeadStatusDataContract>
    {
        public LeadStatusValueNode()
        {
        }

        public LeadStatusValueNode(LeadStatusDataContract? value)
            : base(value)
        {
        }
    }
}
