/*
 * Delegates the AlneDexAuthorizationAttribute rule hook to a public virtual method that a subclass
 * override builds on; the method always returns true.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers 
{
    /// <summary>
    /// Authorization for AwardEdit controller
    /// </summary>
    public class AwardEditSendPreliminaryReportAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // This cast throws InvalidCastException if the attribute is applied outside an
            // AwardEditController.
            var model = ((AwardEditController)filterContext.Controller).Model;

            return true;
        }
    }
}
