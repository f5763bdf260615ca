/*
 * Overrides two redirect hooks of the generated login-or-register controller; each passes fixed
 * "Tendering", "OpportunityDetail" and action-name strings to CloseModalAndRedirectToAction.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Message;

using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    public class LoginOrRegisterController : AlneDex.Mvc.Community.Users.Controllers.Generated.LoginOrRegisterControllerGenerated
    {
        protected override ActionResult RedirectToContractNoticeViewInternal()
        {
            // The model's NoticeUID value is the only optional parameter, under the key "notice".
            Dictionary<string, object> optionalParams = new Dictionary<string, object>(){
                {"notice", Model.NoticeUID.Value}
            };

            return CloseModalAndRedirectToAction("Tendering", "OpportunityDetail", "RedirectToContractNoticeView", optionalParams);
        }

        protected override ActionResult RedirectUserRegisterInternal()
        {

            // No optional parameters are sent; the cast gives the null argument the Dictionary
            // type.
            return CloseModalAndRedirectToAction("Tendering", "OpportunityDetail", "RedirectUserRegister", (Dictionary<string, object>)null);
        }
    }
}
