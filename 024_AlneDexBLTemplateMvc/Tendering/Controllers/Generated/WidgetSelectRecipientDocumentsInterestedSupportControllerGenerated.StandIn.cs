// Stand-in for the product's own code: the piece of the generated interested suppliers' recipients dialog controller that holds
// the paging of its suppliers grid, which the first commit's pieces call and no piece holds: the grid's paginator posts the page
// asked for, and the grid is redrawn at that page of the suppliers the model holds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class WidgetSelectRecipientDocumentsInterestedSupportControllerGenerated
    {
        protected virtual ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeCompaniesMatchingResultsElement();
            if (_grdCompaniesMatchingResults.ActivePaginator != null)
                _grdCompaniesMatchingResults.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdCompaniesMatchingResults.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
