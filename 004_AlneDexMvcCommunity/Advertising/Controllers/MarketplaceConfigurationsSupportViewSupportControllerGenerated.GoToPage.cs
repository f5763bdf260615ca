// Stand-in for the product's own code: the piece of the marketplace configuration dialog's generated controller that its results grid's GoToPage
// action calls and no file holds, written as the generated screens' other grids carry it (a subclass overrides it): the grid, rebuilt
// on the model's list, is written to the response at the page asked for.
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Web.UI;

    public abstract partial class MarketplaceConfigurationsSupportViewSupportControllerGenerated
    {
        protected virtual ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeSingleSelectResultsElement();
            if (_grdSingleSelectResults.ActivePaginator != null)
                _grdSingleSelectResults.ActivePaginator.CurrentPage = pageNumber;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdSingleSelectResults.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
