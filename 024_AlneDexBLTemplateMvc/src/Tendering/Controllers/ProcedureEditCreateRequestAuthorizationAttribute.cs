/*
 * Allows creating a request when the current request step offers an enabled new-request action,
 * or, failing that, when the current dossier step offers an enabled set-dossier-status action. The
 * generated base rule runs first and returns true, so the result rests on these two step lookups.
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
	public class ProcedureEditCreateRequestAuthorizationAttribute : ProcedureEditCreateRequestAuthorizationAttributeGenerated 
	{
		public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			if (!base.ValidateAuthorizationRulesInternal(filterContext)) return false;
			ProcedureEditModel model = (filterContext.Controller as ProcedureEditController).Model;
 
			string add_request_action_name = ((ActionTypeName)ActionTypeName.NewRequestAction).ToString();
			IEnumerable<StepMetaDataActionModelValueNode> add_request_actions = model.CurrentRequestStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value.Equals(add_request_action_name));
			// The dossier-step fallback sits inside this branch, so it is reached only when a
			// new-request node exists but is not enabled; with no such node the method returns
			// false without looking at the dossier step.
			if (add_request_actions != null && add_request_actions.Count() > 0)
			{
				if (add_request_actions.FirstOrDefault().Value.Enabled.Value ?? false)
				{
					return true;
				}

				// Example: new-request present with Enabled false and set-dossier-status present
				// with Enabled true gives true; set-dossier-status with Enabled null, or absent,
				// gives false.
				string set_status_action_name = ((ActionTypeName)ActionTypeName.SetDossierStatusAction).ToString();
				IEnumerable<StepMetaDataActionModelValueNode> set_status_actions = model.CurrentDossierStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value.Equals(set_status_action_name));
				if (set_status_actions != null && set_status_actions.Count() > 0)
				{
					// Only the first matching node decides, with a null Enabled value read as
					// false.
					return set_status_actions.FirstOrDefault().Value.Enabled.Value ?? false;
				}
			}

			return false;
		}
	}
}
