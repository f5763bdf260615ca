// Stand-in for the product's own code: the paging step of the interested suppliers' recipients dialog's grid, which its generated
// piece declares abstract and its controller does not supply: the grid's paginator posts the page asked for, and the grid is redrawn
// at that page (its initializer lists the dossier's interested suppliers that are not recipients yet).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Web.Mvc;

    public partial class SelectRecipientDocumentsInterestedSupportController
    {
        protected override ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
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
