/*
 * Base authorization attribute in which the framework hook ValidateAuthorizationRules forwards to
 * a virtual ValidateAuthorizationRulesInternal that allows every request. Subclasses override the
 * virtual method, call it first, and add their own rules.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcedureReplyEditEditReplyAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        
        /// <summary>
        /// Returns true for every request, so any denial comes from the overrides; the controller
        /// cast still throws if the controller is not a ProcedureReplyEditController.
        /// </summary>
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            var model = ((ProcedureReplyEditController)filterContext.Controller).Model;

            return true;
        }
    }
}
