/*
 * Authorization filter for creating errors-and-omissions messages; it routes the filter check to
 * an overridable method.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    
    
    public class WidgetErrorsAndOmissionsCreateMessageAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute {
        
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext) {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        /// <summary>
        /// Virtual so a derived attribute can add rules. It casts the controller and reads its
        /// model, then returns true, which authorizes the request.
        /// </summary>
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext) {
            var currentController = (WidgetErrorsAndOmissionsController)filterContext.Controller;
            var currentModel = currentController.Model;
            return true;
        }
    }
}
