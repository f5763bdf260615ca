/*
 * Allows finishing the procedure draft phase only when IsFinishProcedureDraftPhaseAvailable on the
 * BuyerWorkAreaController's model is true. The override forwards to a public virtual method that
 * subclasses can override.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerWorkAreaFinishProcedureDraftPhaseAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            BuyerWorkAreaModel model = ((BuyerWorkAreaController)filterContext.Controller).Model as BuyerWorkAreaModel;
            // Reads a single Value level; anything other than true, including null, denies the
            // action.
            return object.Equals(model.IsFinishProcedureDraftPhaseAvailable.Value, true);
        }
    }
}
