// Stand-in for the product's own code: a node of the model tree holding a BudgetSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BudgetSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<BudgetSearchQueryResultSetModel>
    {
        public BudgetSearchQueryResultSetModelValueNode()
        {
        }

        public BudgetSearchQueryResultSetModelValueNode(BudgetSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
