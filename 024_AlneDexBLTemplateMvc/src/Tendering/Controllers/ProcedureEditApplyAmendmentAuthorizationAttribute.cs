/*
 * Grants the amendment-apply action only when the generated base rule passes and the current
 * request step lists an enabled accept-remote-replies action. The override runs the base
 * perspective check first. It then looks the action up by name among the step's action nodes and
 * reads that node's Enabled flag.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Tendering.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class ProcedureEditApplyAmendmentAuthorizationAttribute : ProcedureEditApplyAmendmentAuthorizationAttributeGenerated
	{
		/// <summary>
		/// Assumes the filter's controller is a ProcedureEditController; with any other controller
		/// the as cast gives null and reading Model throws.
		/// </summary>
		public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
            
            // Any refusal from the base rule, which requires the AmendmentRequest perspective,
            // ends the check before the step data is read.
            if (!base.ValidateAuthorizationRulesInternal(filterContext)) return false;
            bool accepted = false;
            ProcedureEditModel model = (filterContext.Controller as ProcedureEditController).Model;
            string set_status_action_name = ((ActionTypeName)ActionTypeName.AcceptRemoteRepliesAction).ToString();
            // Where is lazy, so Count and FirstOrDefault below each walk the child nodes; a step
            // with no action of this name leaves accepted false.
            IEnumerable<StepMetaDataActionModelValueNode> set_status_actions = model.CurrentRequestStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value.Equals(set_status_action_name));
            if (set_status_actions != null && set_status_actions.Count() > 0)
             {
                    // Only the first matching node counts, and an Enabled value of null is read as
                    // disabled.
                    accepted = set_status_actions.FirstOrDefault().Value.Enabled.Value ?? false;
             }
            if (accepted && model.CurrentRequest != null)
            {
                if (model.CurrentRequest.Value.OpeningRepliesDate.Value != null)
                {
                    // CompareTo returns a value below 1 when the opening replies date is at or
                    // before the current UTC time.
                    if (model.CurrentRequest.Value.OpeningRepliesDate.Value.Value.CompareTo(System.DateTime.UtcNow) < 1)
                        accepted = true;
                }

            }

            return accepted;
			
		}
	}
}
