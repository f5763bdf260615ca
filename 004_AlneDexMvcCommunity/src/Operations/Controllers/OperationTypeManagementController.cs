/*
 * Extends the generated operation-type management controller so the search query parameters it
 * fills also carry the current user's language.
 */
using AlneDex.Services.Community.Contracts.Operations;
using AlneDex.Services.Community.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Mvc.Helpers;
using System.Web;
using System.Web.Management;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Operations.Controllers.Generated;

namespace AlneDex.Mvc.Community.Operations.Controllers
{
    public class OperationTypeManagementController : OperationTypeManagementControllerGenerated
    {

        protected override void FillQueryParameters(OperationTypeSearchQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);

            // Set after the base call, so this value replaces any language the base method may
            // have already assigned.
            queryPrms.CurrentLanguage = CurrentUserContext.CurrentLanguage;
        }
    }
}
