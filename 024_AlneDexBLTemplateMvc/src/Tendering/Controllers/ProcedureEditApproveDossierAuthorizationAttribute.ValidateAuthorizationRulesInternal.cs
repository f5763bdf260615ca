/*
 * Approves a dossier only when the generated base rule passes, the dossier's team, if set, has no
 * tasks the helper reports as unassigned, and the current dossier step holds an enabled
 * approve-dossier action. The checks run in that order and each failure returns false at once, so
 * the later lookups are skipped.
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
	public class ProcedureEditApproveDossierAuthorizationAttribute : ProcedureEditApproveDossierAuthorizationAttributeGenerated
	{
		public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// Any refusal from the generated base rule ends the check before the model is read.
			if (!base.ValidateAuthorizationRulesInternal(filterContext)) return false;
			ProcedureEditModel model = (filterContext.Controller as ProcedureEditController).Model;
			
				// Refuses when the team has a value and the helper reports unassigned
				// tasks for it.
				if (model.CurrentDossier.Value.Team.HasValue && DossierHelper.ProcedureTeamHasMissAssignTasks(model.CurrentDossier.Value.Team)) return false;
			 
			string status_action_name = ((ActionTypeName)ActionTypeName.ApproveDossierAction).ToString();
			// Action nodes are matched by Equals against the approve-dossier name; no match leaves
			// the method at the final return false.
			IEnumerable<StepMetaDataActionModelValueNode> set_status_actions = model.CurrentDossierStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value.Equals(status_action_name));
			if (set_status_actions != null && set_status_actions.Count() > 0)
			{
				// When several nodes share the name, only the first decides; a null Enabled value
				// counts as not enabled.
				return set_status_actions.FirstOrDefault().Value.Enabled.Value ?? false;
			}
			return false;
		}
	}
}
