using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;

namespace AlneDex.Mvc.Community.Administration.Controllers
{
    public class TermsOfUseManagementController : TermsOfUseManagementControllerGenerated
    {
        /// Sets the search query parameters for the controller
        /// <param name="queryPrms">The query parameters as a contract</param>
        protected override void FillQueryParameters(TermsOfUseSearchQueryParametersDataContract queryPrms)
        {
            // Base runs first so the end date set below is not replaced by it.
            base.FillQueryParameters(queryPrms);

            if (queryPrms.PublicationDateFrom.HasValue)
            {
                // Widens the search to one day: a From of 00:00:00 gives To = 23:59:59 the same
                // day. Any To already set is always overwritten, and a From with a time part
                // shifts the window.
                queryPrms.PublicationDateTo = queryPrms.PublicationDateFrom.Value.AddDays(1).AddSeconds(-1);
            }
            
        }
    }
}
