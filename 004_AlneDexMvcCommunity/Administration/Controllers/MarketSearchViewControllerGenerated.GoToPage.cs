// Stand-in for the product's own code: the pieces of the market search dialog's generated controller that its grids' GoToPage actions
// call and no file holds; its controller overrides both (it fetches the next rows before writing the grid at the page asked for).
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class MarketSearchViewControllerGenerated
    {
        protected abstract ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        protected abstract ActionResult MultipleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);
    }
}
