/*
 * Grants the save action of the comparative evaluation edit screen only when two checks pass: the
 * generated rules must allow it, and the current step must enable its save-evaluation action.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts.UserManagement;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Authorization attribute for the controller 'ComparativeEvaluationEditController'.
    /// </summary>
    public class ComparativeEvaluationEditSaveAuthorizationAttribute
        : ComparativeEvaluationEditSaveAuthorizationAttributeGenerated
    {
        /// <summary>
        /// Example: an action 'ComparativeEvaluation_SaveEvaluation' with Enabled true grants
        /// access, while Enabled false or null, or no such action, denies it; only the first match
        /// counts.
        /// </summary>
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            if (!base.ValidateAuthorizationRulesInternal(filterContext))
            {
                return false;
            }

            var model = ((ComparativeEvaluationEditController)filterContext.Controller).Model;
            var buttons = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "ComparativeEvaluation_SaveEvaluation");
            if (buttons != null && buttons.Count() > 0)
                return buttons.FirstOrDefault().Value.Enabled.Value ?? false;

            return false;
        }
    }
}
