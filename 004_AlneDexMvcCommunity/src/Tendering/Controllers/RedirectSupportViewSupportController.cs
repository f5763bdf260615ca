/*
 * Builds a popup link to the company profile screen for RedirectToCompaniesCompanyCode and passes
 * it to the base class's redirect writer. The action then returns an empty result, since the
 * redirect has already been written.
 */
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class RedirectSupportViewSupportController : RedirectSupportViewSupportControllerGenerated
    {
        protected override ActionResult RedirectToCompaniesInternal()
        {
            // The query is built by plain concatenation, CompanyCode first and then
            // PopupView=true, onto the link the resolver returns.
            string toUrl = ScreenResolver.GetScreenLink("Directory.CompanyProfiles.DynamicMyCompanyProfile", "ViewProfile", null) + "?CompanyCode=" + RedirectToCompaniesCompanyCode + "&PopupView=true";

            using (var w = base.CreateHtmlTextWriter())
            {
                base.WriteRedirectToUrl(w, toUrl, true, false, false);
            }

            // EmptyResult adds no content, so the response carries only what the writer emitted.
            return new EmptyResult();
        }
    }
}
