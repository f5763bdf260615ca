// Stand-in for the product's own code: a value node holding where an opportunity comes from (its source).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class OpportunitySourceValueNode : EnumValueNodeBase<OpportunitySourceDataContract>
    {
        public OpportunitySourceValueNode()
        {
        }

        public OpportunitySourceValueNode(OpportunitySourceDataContract? value)
            : base(value)
        {
        }
    }
}
