namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    
    
    /// <summary>
    /// Same pattern as the open authorization: the protected framework hook delegates to a public
    /// virtual method meant for overriding.
    /// </summary>
    public class ProcedureInboxEditExecutePrepareOpenPhaseAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute {
        /// <summary>
        /// Function used to execute validation on <see cref="ProcedureInboxEditController">ProcedureInboxEditController</see>.
        /// </summary>
        /// <param name="filterContext">Authorization filter context.</param>
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext) {
            return this.ValidateAuthorizationRulesInternal(filterContext);
        }
        
        /// <summary>
        /// Function used to execute validation on <see cref="ProcedureInboxEditController">ProcedureInboxEditController</see>.
        /// </summary>
        /// <param name="filterContext">Authorization filter context.</param>
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext) {
            // The cast to ProcedureInboxEditController runs even though the model is unused, so
            // another controller type throws here.
            AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel model = ((ProcedureInboxEditController)(filterContext.Controller)).Model;
            // Grants access unconditionally, and no subclass override is shown adding any rule.
            return true;
        }
    }
}
