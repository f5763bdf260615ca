// Stand-in for the product's own code: the piece of the generated location selection controller that holds its locations grid's
// paging step, which the first commit's piece calls (LocationsGoToPage) and the screen's controller overrides, but no piece holds;
// written as that piece has the grid's ordering step (LocationsOrderByInternal).
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class LocationSelectViewControllerGenerated
    {
        // The base implementation returns an empty result; fetching more rows is done in the override.
        protected virtual ActionResult LocationsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
