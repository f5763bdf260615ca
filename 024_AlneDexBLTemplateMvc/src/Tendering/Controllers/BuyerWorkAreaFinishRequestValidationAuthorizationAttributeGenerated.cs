/*
 * Guards the finish request validation action with the same IsFinishRequestAvailable flag the
 * finish request attribute checks, so for a given model both are allowed or denied together.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerWorkAreaFinishRequestValidationAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // Requires a BuyerWorkAreaController; any other controller makes this cast throw.
            BuyerWorkAreaModel model = ((BuyerWorkAreaController)filterContext.Controller).Model as BuyerWorkAreaModel;
            return object.Equals(model.IsFinishRequestAvailable.Value, true);
        }
    }
}
