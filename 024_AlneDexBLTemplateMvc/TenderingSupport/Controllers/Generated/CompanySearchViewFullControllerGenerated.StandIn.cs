// Stand-in for the product's own code: the piece of the generated controller of the full company search that holds what its first
// commit pieces use and no piece holds: the prefix of its elements' names (its
// InitializeTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7 piece) and its grid's paging action's internal step (its Cancel
// piece calls it, the controller and the screens built on it override it).
namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class CompanySearchViewFullControllerGenerated
    {
        // The prefix of the names of this component's elements (its release, area and controller).
        private const string COMPONENT_ID = "BusinessLine.TenderingSupport.CompanySearchViewFull";

        // As the generated controllers' paging steps: the controller fills the page; the generated one has nothing to render.
        protected virtual ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
