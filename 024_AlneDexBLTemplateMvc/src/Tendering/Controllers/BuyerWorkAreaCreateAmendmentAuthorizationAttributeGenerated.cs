/*
 * Allows the create amendment action only when the BuyerWorkAreaModel's create amendment flag is
 * true. The protected override forwards to a public virtual method that subclasses may override.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerWorkAreaCreateAmendmentAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The cast throws unless the action belongs to a BuyerWorkAreaController.
            BuyerWorkAreaModel model = ((BuyerWorkAreaController)filterContext.Controller).Model as BuyerWorkAreaModel;
            return object.Equals(model.IsCreateAmendmentActionAvailable.Value.Value, true);
        }
    }
}
