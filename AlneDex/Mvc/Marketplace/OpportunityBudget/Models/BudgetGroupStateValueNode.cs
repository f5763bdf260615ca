// Stand-in for the product's own code: a value node holding the state of a budget group.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;

    [Serializable]
    public class BudgetGroupStateValueNode : EnumValueNodeBase<BudgetGroupStateDataContract>
    {
        public BudgetGroupStateValueNode()
        {
        }

        public BudgetGroupStateValueNode(BudgetGroupStateDataContract? value)
            : base(value)
        {
        }
    }
}
