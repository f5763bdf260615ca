// Stand-in for the product's own generated code (not in the first commit): the init actions of the OpportunityBudgetEdit screen, as its
// generated controllers and model name them.
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Models
{
    public enum OpportunityBudgetEditInitActionEnum
    {
        Edit,
        View
    }
}
