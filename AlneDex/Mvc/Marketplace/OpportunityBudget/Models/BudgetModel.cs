// Stand-in for the product's own code: an opportunity budget (part 024's budget edit and its create-budget-group dialog; its
// members are in its generated base); a group the budget service saved is added to it, or replaces the group of the same id.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using System.Linq;
    using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;

    [Serializable]
    public class BudgetModel : Generated.BudgetModelGenerated
    {
        // Adds the group the service saved.
        public void AddBudgetGroup(BudgetGroupDataContract savedBudgetGroup)
        {
            if (savedBudgetGroup == null)
                return;
            BudgetGroups.Value.AddChildNode(new BudgetGroupModelValueNode(OpportunityBudgetModelsAdapter.Transform(null, savedBudgetGroup)));
        }

        // Puts the group the service saved in place of the budget's group of the same id (added when the budget has none).
        public void UpdateBudgetGroup(BudgetGroupDataContract savedBudgetGroup)
        {
            if (savedBudgetGroup == null)
                return;
            BudgetGroupModelValueNode node = BudgetGroups.Value.FirstOrDefault(group => group.Value.Id.Value == savedBudgetGroup.Id);
            if (node == null)
                AddBudgetGroup(savedBudgetGroup);
            else
                OpportunityBudgetModelsAdapter.Transform(node.Value, savedBudgetGroup);
        }
    }
}
