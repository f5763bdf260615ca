using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Query;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.Communication.Models;
using AlneDex.Mvc.Marketplace.Messaging.Models;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Interfaces;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.ViewModels;
using System;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Net.Http;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Filter attribute. Performs authorization validation based on current action/controller authorization metadata from database.
	/// </summary>
	public class BuyerDossierEditApproveAuthorizationAttribute : BuyerDossierEditApproveAuthorizationAttributeGenerated
	{
		/// <summary>
		/// Validates the authorization rules against the action/controller authorization metadata from database (second part - to be implemented in developers project).
		/// </summary>
		/// <param name="filterContext">The filter context.</param>
		/// <returns>True if authorization is allowed; False otherwise.</returns>
		public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
            // It is mandatory that base method is called.
            if (!base.ValidateAuthorizationRulesInternal(filterContext))
            {
                // A failed generated check ends the evaluation here, so the team and step checks
                // below never run once the base rules have already denied access.
                return false;
            }

            // Source from where we can retrieve anything we need for validation.
            var controller = (BuyerDossierEditController)filterContext.Controller;
            var model = controller.Model;

            // Approval is refused while the dossier's procedure team has tasks that are not
            // assigned. A dossier with no team skips this check and is judged only by the step
            // action below.
            if(model.CurrentDossier.Value.Team.HasValue && DossierHelper.ProcedureTeamHasMissAssignTasks(model.CurrentDossier.Value.Team))
            {
                return false;
            }

            // The step action is matched by its name as a literal string, so renaming the action
            // in the procedure step metadata without updating this text would silently deny
            // approval.
            var actions = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "BuyerDossier_ApproveDossier");
            if(actions != null && actions.Count() > 0)
            {
                // Only the first matching action counts, and an Enabled value with no value reads
                // as false, so approval needs the flag to be set to true explicitly.
                return actions.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault();
            }

			// When the current step does not list the approval action at all, approval is denied
			// rather than allowed.
			return false;
		}
	}
}
