// Stand-in for the product's own code: a node of the model tree holding an AssociatedRequestsModel.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AssociatedRequestsModelValueNode : MVCModelValueNodeBase<AssociatedRequestsModel>
    {
        public AssociatedRequestsModelValueNode()
        {
        }

        public AssociatedRequestsModelValueNode(AssociatedRequestsModel value)
            : base(value)
        {
        }
    }
}
