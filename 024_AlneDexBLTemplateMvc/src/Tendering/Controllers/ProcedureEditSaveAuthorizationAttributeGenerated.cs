/*
 * Base for the save authorization. The framework's ValidateAuthorizationRules routes through the
 * virtual ValidateAuthorizationRulesInternal, which here grants every request after casting the
 * controller to ProcedureEditController. ProcedureEditSaveAuthorizationAttribute overrides that
 * method to add the save-action check.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Authorization attribute: ProcedureEditSaveAuthorizationAttributeGenerated
    /// </summary>
    public class ProcedureEditSaveAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            var model = ((ProcedureEditController)filterContext.Controller).Model;
            return true;
        }
    }
}
