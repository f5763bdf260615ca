// Stand-in for the product's own code: a node of the model tree holding a BudgetModel.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BudgetModelValueNode : MVCModelValueNodeBase<BudgetModel>
    {
        public BudgetModelValueNode()
        {
        }

        public BudgetModelValueNode(BudgetModel value)
            : base(value)
        {
        }
    }
}
