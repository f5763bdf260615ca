// Stand-in for the product's own code: a node of the model tree holding a BudgetGroupModel.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BudgetGroupModelValueNode : MVCModelValueNodeBase<BudgetGroupModel>
    {
        public BudgetGroupModelValueNode()
        {
        }

        public BudgetGroupModelValueNode(BudgetGroupModel value)
            : base(value)
        {
        }
    }
}
