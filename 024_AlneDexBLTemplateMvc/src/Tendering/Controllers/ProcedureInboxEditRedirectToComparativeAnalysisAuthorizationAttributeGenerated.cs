/*
 * Generated authorization attribute for redirecting to the comparative analysis.
 * ValidateAuthorizationRules forwards to the virtual ValidateAuthorizationRulesInternal, which
 * allows the request only when the ProcedureInboxEditController model's
 * CanRedirectToComparativeAnalysis flag holds true.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcBase.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Resolver;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcedureInboxEditRedirectToComparativeAnalysisAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
       protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return this.ValidateAuthorizationRulesInternal(filterContext) ;
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The cast throws InvalidCastException if the attribute is placed on any other
            // controller type.
            ProcedureInboxEditModel lcModel = ((ProcedureInboxEditController)filterContext.Controller).Model;

                    // Only a stored true passes; false or a null inner value refuses access, and a
                    // null wrapper throws NullReferenceException.
                    return object.Equals(lcModel.CanRedirectToComparativeAnalysis.Value.Value, true);
        }
    }
}
