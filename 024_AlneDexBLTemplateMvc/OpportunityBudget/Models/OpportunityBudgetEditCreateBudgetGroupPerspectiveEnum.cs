// Stand-in for the product's own generated code (not in the first commit): the perspectives of the OpportunityBudgetEdit screen's create-budget-group dialog, as its
// generated controllers and model name them.
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Models
{
    public enum OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum
    {
        Default,
        Create,
        Update
    }
}
