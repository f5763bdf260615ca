// Stand-in for the product's own code: the paging and ordering of the business operation selection's grid of operations found, which
// the first commit's generated actions call (the paging overridden by the screen's controller) but no piece declares.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class SelectBusinessOperationControllerGenerated
    {
        // The page asked for: the screen's controller loads and redraws it.
        protected abstract ActionResult FoundOperationsGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        // None of the grid's columns offers an order (DisplayOrderBy is off on each): the grid is redrawn from its first page as it is.
        protected virtual ActionResult FoundOperationsOrderByInternal(string columnId, string sort)
        {
            return FoundOperationsGoToPageInternal(0, 0, 0);
        }
    }
}
