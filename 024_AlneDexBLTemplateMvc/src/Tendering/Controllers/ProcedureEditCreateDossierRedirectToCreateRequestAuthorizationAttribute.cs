/*
 * Allows the redirect from dossier creation to request creation only for a dossier that is not new
 * and whose current dossier step offers an enabled create-dossier action. The generated base
 * supplies the not-new check; this override runs it first and then reads the step's action list.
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
	public class ProcedureEditCreateDossierRedirectToCreateRequestAuthorizationAttribute : ProcedureEditCreateDossierRedirectToCreateRequestAuthorizationAttributeGenerated 
	{
		public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// A new dossier fails the base rule here, so its step actions are never inspected.
			if (!base.ValidateAuthorizationRulesInternal(filterContext)) return false;
			ProcedureEditModel model = (filterContext.Controller as ProcedureEditController).Model;
 
			string set_status_action_name = ((ActionTypeName)ActionTypeName.CreateDossierAction).ToString();
			// Example: a step whose actions include create-dossier with Enabled true gives true;
			// Enabled false or null, or no such node, gives false.
			IEnumerable<StepMetaDataActionModelValueNode> set_status_actions = model.CurrentDossierStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value.Equals(set_status_action_name));
			if (set_status_actions != null && set_status_actions.Count() > 0)
			{
				// Only the first matching node is read.
				return set_status_actions.FirstOrDefault().Value.Enabled.Value ?? false;
			}
			return false;
		}
	}
}
