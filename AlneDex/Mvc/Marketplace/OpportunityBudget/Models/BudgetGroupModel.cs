// Stand-in for the product's own code: a group of an opportunity budget (part 024's budget edit and its create-budget-group dialog;
// its members are in its generated base).
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;

    [Serializable]
    public class BudgetGroupModel : Generated.BudgetGroupModelGenerated
    {
    }
}
