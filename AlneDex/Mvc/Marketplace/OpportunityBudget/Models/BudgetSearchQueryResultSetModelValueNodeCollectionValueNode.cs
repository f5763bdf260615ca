// Stand-in for the product's own code: a node of the model tree holding a list of BudgetSearchQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BudgetSearchQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<BudgetSearchQueryResultSetModelValueNode, BudgetSearchQueryResultSetModel>
    {
    }
}
