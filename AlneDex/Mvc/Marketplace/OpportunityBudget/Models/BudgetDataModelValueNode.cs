// Stand-in for the product's own code: a node of the model tree holding a BudgetDataModel.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BudgetDataModelValueNode : MVCModelValueNodeBase<BudgetDataModel>
    {
        public BudgetDataModelValueNode()
        {
        }

        public BudgetDataModelValueNode(BudgetDataModel value)
            : base(value)
        {
        }
    }
}
