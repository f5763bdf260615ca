/*
 * Authorizes opening a phase in ProcedureInboxEdit. After the generated base rule passes, access
 * is granted only if the current step lists an action named "ProcedureInbox_OpenPhase" whose
 * Enabled flag is true.
 */
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    
    
    public class ProcedureInboxEditExecuteOpenAuthorizationAttribute : ProcedureInboxEditExecuteOpenAuthorizationAttributeGenerated {
        /// <summary>
        /// Function used to execute validation on <see cref="ProcedureInboxEditController">ProcedureInboxEditController</see>.
        /// </summary>
        /// <param name="filterContext">Authorization filter context.</param>
        public override bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext) {
            if ((base.ValidateAuthorizationRulesInternal(filterContext) == false)) {
                return false;
            }
            AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel model = ((ProcedureInboxEditController)(filterContext.Controller)).Model;
            // Where is deferred, so the filter runs again for Count and again for FirstOrDefault.
            // Only the first matching action decides.
            System.Collections.Generic.IEnumerable<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModelValueNode> CurrentActions = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => (InList.Value.Name.Value == "ProcedureInbox_OpenPhase"));
            if (((CurrentActions != null) 
                        && (CurrentActions.Count() > 0))) {
                // An Enabled flag with no value counts as false, and so does a step that has no
                // matching action.
                return CurrentActions.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault(false);
            }
            return false;
        }
    }
}
