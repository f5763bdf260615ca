// Stand-in for the product's own code: a node of the model tree holding a list of BudgetGroupModel nodes.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BudgetGroupModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<BudgetGroupModelValueNode, BudgetGroupModel>
    {
    }
}
