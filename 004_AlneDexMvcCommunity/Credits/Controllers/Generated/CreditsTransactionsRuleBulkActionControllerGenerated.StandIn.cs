// Stand-in for the product's own code: the piece of the generated credits transactions rule bulk action controller that holds the
// paging and ordering of its grid of rules, which the first commit's pieces call (and the screen's controller overrides) but do not hold.
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated
    {
        // Moves the grid of rules to the page asked for (the screen's controller also fetches the rows it lacks).
        protected virtual ActionResult MatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        // Orders the grid of rules by a column: the screen's searches keep the newest change first (its controller sets that
        // order on every search, so that each batch of rows fetched continues the rows loaded), so the rows stay as they are.
        protected virtual ActionResult MatchingResultsOrderByInternal(string columnId, string sort, string grdMatchingResultsSelection)
        {
            return new EmptyResult();
        }
    }
}
