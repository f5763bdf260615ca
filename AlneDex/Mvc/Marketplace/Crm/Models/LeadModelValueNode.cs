// Stand-in for the product's own code: a node of the model tree holding a LeadModel (the lead an opportunity comes from).
namespace AlneDex.Mvc.Marketplace.Crm.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LeadModelValueNode : MVCModelValueNodeBase<LeadModel>
    {
        public LeadModelValueNode()
        {
        }

        public LeadModelValueNode(LeadModel value)
            : base(value)
        {
        }
    }
}
