/*
 * Implements the AlneDexAuthorizationAttribute rule hook by forwarding to a public virtual method,
 * so an override can add rules; as written, that method always returns true.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers 
{
    /// <summary>
    /// Authorization for MapViewSupport controller
    /// </summary>
    public class MapViewSupportCalculateAnalysisInformationAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // Unlike the AwardEdit attributes, this cast expects a MapViewSupportController and
            // throws InvalidCastException for any other controller.
            var model = ((MapViewSupportController)filterContext.Controller).Model;

            return true;
        }
    }
}
