// Stand-in for the product's own code: the piece of the rule lookups dialog's generated controller that its events grid's GoToPage
// action calls and no file holds, written as the generated screens' other grids carry it (a subclass overrides it): the grid, rebuilt
// on the model's list, is written to the response at the page asked for.
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Web.UI;

    public abstract partial class SelectTSARuleLookupsSupportControllerGenerated
    {
        protected virtual ActionResult EventsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeEventsElement();
            if (_grdEvents.ActivePaginator != null)
                _grdEvents.ActivePaginator.CurrentPage = pageNumber;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdEvents.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
