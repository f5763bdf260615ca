// Stand-in for the product's own code: the piece of the generated credit pack bulk action controller that holds the paging and
// ordering of its grid of packs, which the first commit's pieces call (and the screen's controller overrides) but do not hold.
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class CreditPackBulkActionControllerGenerated
    {
        // Moves the grid of packs to the page asked for (the screen's controller also fetches the rows it lacks).
        protected virtual ActionResult MatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        // Orders the grid of packs by a column (the screen's controller searches again in that order).
        protected virtual ActionResult MatchingResultsOrderByInternal(string columnId, string sort, string columnName)
        {
            return new EmptyResult();
        }
    }
}
