/*
 * Allows the finish request action only when IsFinishRequestAvailable on the
 * BuyerWorkAreaController's model is true. ValidateAuthorizationRules forwards to a public virtual
 * method that subclasses can override.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerWorkAreaFinishRequestAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            BuyerWorkAreaModel model = ((BuyerWorkAreaController)filterContext.Controller).Model as BuyerWorkAreaModel;
            // Any value other than true, including null, denies the request.
            return object.Equals(model.IsFinishRequestAvailable.Value, true);
        }
    }
}
