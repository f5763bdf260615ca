/*
 * Authorization attribute whose rule check is routed through the public virtual
 * ValidateAuthorizationRulesInternal, so a derived attribute can supply its own rules; this base
 * version grants access on every request that gets past the cast.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BasicValidationRules;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ComparativeAnalysisEditSaveAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The cast requires the filtered controller to be a ComparativeAnalysisEditController;
            // any other controller type throws InvalidCastException before access is granted.
            var alneDexController = ((ComparativeAnalysisEditController)filterContext.Controller).Model;
            return true;
        }
    }
}
