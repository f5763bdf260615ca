/*
 * Allows withdrawing a reply only after the generated base check passes and the current step of
 * the ProcedureReplyEditController model lists an action named "Reply_Withdraw". The first such
 * action's Enabled value decides, and a missing action denies access.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcedureReplyEditWithdrawReplyAuthorizationAttribute : ProcedureReplyEditWithdrawReplyAuthorizationAttributeGenerated
    {
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // A denial from the base rules returns at once, so the step's actions are never read.
            var baseAuthorization = base.ValidateAuthorizationRulesInternal(filterContext);
            if (baseAuthorization == false)
            {
                return false;
            }

            var model = ((ProcedureReplyEditController)filterContext.Controller).Model;


            var actionByName = (model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "Reply_Withdraw"));

            if (actionByName != null && actionByName.Count() > 0)
            {
                // An Enabled with no value counts as false, so withdrawal stays blocked unless it
                // is set to true.
                return actionByName.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault(false);
            }

            return false;
        }
    }
}
