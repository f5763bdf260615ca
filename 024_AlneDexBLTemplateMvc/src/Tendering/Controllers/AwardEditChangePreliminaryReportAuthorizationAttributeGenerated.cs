/*
 * Fills the protected ValidateAuthorizationRules hook of AlneDexAuthorizationAttribute by
 * delegating to a public virtual method, so a subclass can extend the rule by overriding one
 * method.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataContext;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers 
{
    /// <summary>
    /// Authorization for AwardEdit controller
    /// </summary>
    public class AwardEditChangePreliminaryReportAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        /// <summary>
        /// AwardEditChangePreliminaryReportAuthorizationAttribute overrides nothing, so this true
        /// result is its final answer.
        /// </summary>
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // Casting requires the attribute to sit on an AwardEditController; any other
            // controller makes the cast throw InvalidCastException.
            var model = ((AwardEditController)filterContext.Controller).Model;

            return true;
        }
    }

}
