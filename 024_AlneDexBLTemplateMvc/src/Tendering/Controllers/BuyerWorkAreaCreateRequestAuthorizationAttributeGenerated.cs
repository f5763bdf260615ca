/*
 * Authorizes the create request action when any one of three model flags is true: create request,
 * create new request or second fase request. The override forwards to a virtual method, so
 * subclasses can alter this.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerWorkAreaCreateRequestAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            BuyerWorkAreaModel model = ((BuyerWorkAreaController)filterContext.Controller).Model as BuyerWorkAreaModel;
            // Flags are tried in order, and any true one leads to true. For example, false, false,
            // true reaches the third check and returns true.
            if (!object.Equals(model.IsCreateRequestActionAvailable.Value.Value, true))
            {
                if (!object.Equals(model.IsCreateNewRequestActionAvailable.Value.Value, true))
                {
                    return object.Equals(model.IsCreateSecondFaseRequestActionAvailable.Value.Value, true);
                }
            }
            return true;
        }
    }
}
