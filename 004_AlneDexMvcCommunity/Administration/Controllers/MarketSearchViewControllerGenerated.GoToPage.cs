// Stand-in for the product's own code: the pieces of the market search dialog's generated controller that its grids' GoToPage actions call
// and no file holds (its controller overrides both), written as the generated screens' other grids carry them (a
// subclass overrides them): the grid, rebuilt on the model's list, is written to the response at the page asked for.
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Web.UI;

    public abstract partial class MarketSearchViewControllerGenerated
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

        protected virtual ActionResult MultipleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeMultipleSelectResultsElement();
            if (_grdMultipleSelectResults.ActivePaginator != null)
                _grdMultipleSelectResults.ActivePaginator.CurrentPage = pageNumber;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdMultipleSelectResults.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
