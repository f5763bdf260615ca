// Stand-in for the product's own code: the piece of the generated budget edit controller that holds what the first commit's pieces
// name but do not hold: the paging of its grids of budget groups, comparative analyses, available rides and the dossier's rides, which
// its actions call (the hand-written controller overrides each).
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;

    public abstract partial class OpportunityBudgetEditControllerGenerated
    {
        protected virtual ActionResult BudgetComparativeAnalysisGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult BudgetGroupMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult AvailableRidesMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult MyRidesMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
