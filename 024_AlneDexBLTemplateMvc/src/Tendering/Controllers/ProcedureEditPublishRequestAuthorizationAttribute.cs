/*
 * Allows publishing a request when the generated base rule accepts the current perspective and the
 * current request step offers an enabled set-request-status action. The base check runs first. The
 * action is then looked up by name among the step's action nodes, and its Enabled flag decides.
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
	public class ProcedureEditPublishRequestAuthorizationAttribute : ProcedureEditPublishRequestAuthorizationAttributeGenerated
	{
		public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// Refuses in the ViewProcedure and AmendmentRequest perspectives before any step data
			// is read.
			if (!base.ValidateAuthorizationRulesInternal(filterContext)) return false;
			ProcedureEditModel model = (filterContext.Controller as ProcedureEditController).Model;
			string set_status_action_name = ((ActionTypeName)ActionTypeName.SetRequestStatusAction).ToString();
			// A step without a node of that name falls through to return false.
			IEnumerable<StepMetaDataActionModelValueNode> set_status_actions = model.CurrentRequestStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value.Equals(set_status_action_name));
			if (set_status_actions != null && set_status_actions.Count() > 0)
			{
				// The first matching node decides; a null Enabled value counts as false, so the
				// action must be explicitly enabled.
				return set_status_actions.FirstOrDefault().Value.Enabled.Value ?? false;
			}
			return false;
		}
	}
}
