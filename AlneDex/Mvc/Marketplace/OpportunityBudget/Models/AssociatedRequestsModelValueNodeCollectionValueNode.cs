// Stand-in for the product's own code: a node of the model tree holding a list of AssociatedRequestsModel nodes.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AssociatedRequestsModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<AssociatedRequestsModelValueNode, AssociatedRequestsModel>
    {
    }
}
