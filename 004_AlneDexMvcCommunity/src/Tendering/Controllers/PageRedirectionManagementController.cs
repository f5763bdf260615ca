/*
 * Concrete page redirection management controller that takes its behaviour from the generated base
 * and changes only how search query parameters are filled.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers {
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
    using AlneDex.Mvc.Community.Tendering.Controllers.Helpers;
    
    
    public class PageRedirectionManagementController : PageRedirectionManagementControllerGenerated {
        
        protected override void FillQueryParameters(SearchQueryParametersDataContract queryPrms) {
            // The base fills queryPrms first, so the helper runs last and can overwrite any value
            // the base set.
            base.FillQueryParameters(queryPrms);
            SearchQueryParametersDataContractHelper.FillQueryParameters(queryPrms);
        }
    }
}
