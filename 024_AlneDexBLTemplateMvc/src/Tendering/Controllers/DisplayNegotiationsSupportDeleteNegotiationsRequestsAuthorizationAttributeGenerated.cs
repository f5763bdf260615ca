/*
 * This authorization rule for deleting negotiations requests on
 * DisplayNegotiationsSupportController always passes. The override forwards to a virtual method
 * that returns true, so only a subclass override could deny it.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class DisplayNegotiationsSupportDeleteNegotiationsRequestsAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The cast still runs first, so a controller of another type throws here.
            BuyerWorkAreaModel model = ((DisplayNegotiationsSupportController)filterContext.Controller).Model as BuyerWorkAreaModel;
            return true;
        }
    }
}
