// Stand-in for the product's own code: the piece of the generated opportunities widget configuration controller that holds the
// paging of its three grids (markets, companies, procedure profiles), which the first commit's pieces call but do not hold.
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated
    {
        // Each grid shows all its rows (its order by answers an empty result likewise).
        protected virtual ActionResult MarketplaceConfigurationsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult TargetCompaniesGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult TargetProcedureProfileGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
