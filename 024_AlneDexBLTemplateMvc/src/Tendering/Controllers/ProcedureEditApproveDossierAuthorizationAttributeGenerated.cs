/*
 * Grants a ProcedureEdit action only when the controller model's current dossier is not new. The
 * framework's ValidateAuthorizationRules hands the decision to the virtual
 * ValidateAuthorizationRulesInternal, which a subclass can override. The filter context's
 * controller is cast to ProcedureEditController, so any other controller causes an
 * InvalidCastException.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Authorization attribute: ProcedureEditApproveDossierAuthorizationAttributeGenerated
    /// </summary>
    public class ProcedureEditApproveDossierAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            var model = ((ProcedureEditController)filterContext.Controller).Model;
            // A null CurrentDossier.Value would throw here instead of denying.
            return !model.CurrentDossier.Value.IsNew;
        }
    }
}
