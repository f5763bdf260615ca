/*
 * Grants sending the final report only when the generated check succeeds and the AwardEdit model's
 * current step exposes an enabled "Award_SendFinalReport" action node.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public class AwardEditSendFinalReportAuthorizationAttribute : AwardEditSendFinalReportAuthorizationAttributeGenerated {
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext) {
            // call generated partial function
            var generatedResult = base.ValidateAuthorizationRulesInternal(filterContext);
            if (!generatedResult)
                return false;

            var model = ((AwardEditController) filterContext.Controller).Model;

            // Nodes are matched by exact, case-sensitive comparison of their Name value.
            var actionNode = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList =>
                InList.Value.Name.Value == "Award_SendFinalReport");
            // No matching node denies access; a null Enabled is read as false, and only the first
            // duplicate decides.
            if (actionNode != null && actionNode.Count() > 0)
                return actionNode.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault(false);

            return false;
        }
    }
}
