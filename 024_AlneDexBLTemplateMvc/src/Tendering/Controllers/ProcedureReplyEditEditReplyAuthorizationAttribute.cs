/*
 * Allows editing a reply only when the generated base check passes and the controller's current
 * step lists an action named "Reply_EditReply" that is enabled. The base check runs first, then
 * the step's actions are filtered by name, and the first match decides.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcedureReplyEditEditReplyAuthorizationAttribute : ProcedureReplyEditEditReplyAuthorizationAttributeGenerated
    {
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            var baseAuthorization = base.ValidateAuthorizationRulesInternal(filterContext);
            if (baseAuthorization == false)
            {
                return false;
            }

            // The cast assumes the attribute is only applied to ProcedureReplyEditController; any
            // other controller type throws InvalidCastException.
            var model = ((ProcedureReplyEditController)filterContext.Controller).Model;


            var actionByName = (model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "Reply_EditReply"));

            if (actionByName != null && actionByName.Count() > 0)
            {
                // If several actions share the name, only the first one's Enabled value counts,
                // and an Enabled with no value denies access.
                return actionByName.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault(false);
            }

            return false;
        }
    }
}
