namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    
    
    /// <summary>
    /// Routes the framework's authorization check to an overridable public method, so subclasses
    /// can add rules and still call the base.
    /// </summary>
    public class ProcedureInboxEditExecuteOpenAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute {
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
            // The model is read but not used, so a controller of another type still fails the cast
            // here.
            AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel model = ((ProcedureInboxEditController)(filterContext.Controller)).Model;
            // The base rule always grants access; every restriction comes from overrides.
            return true;
        }
    }
}
