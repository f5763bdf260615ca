/*
 * Connects the generic authorization filter to OpportunityWorkArea. The filter's rule check is
 * routed to a public virtual method, which a subclass can override.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class OpportunityWorkAreaCreateMessageAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }


        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The cast assumes the filter decorates an OpportunityWorkAreaController. On any other
            // controller it throws an InvalidCastException.
            OpportunityWorkAreaModel model = ((OpportunityWorkAreaController)filterContext.Controller).Model;
            
            return true;
        } 
    }
}
