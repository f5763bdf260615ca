/*
 * Makes the generated company-type management controller also put the current user's language into
 * every search query.
 */
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
    public class CompanyTypeManagementController : AlneDex.Mvc.Community.Companies.Controllers.Generated.CompanyTypeManagementControllerGenerated
    {
        protected override void FillQueryParameters(CompanyTypeSearchQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);
            // Runs after the base call, so it replaces any language the base set.
            queryPrms.CurrentLanguage = CurrentUserContext.CurrentLanguage;
        }
    }
}
