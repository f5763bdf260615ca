/*
 * Handles the confirm and cancel steps of a modal that checks procedure team task owners before a
 * procedure edit continues. Confirm first rejects a team with unassigned tasks. It then picks a
 * workflow hook name from the current dossier or request step metadata and runs the workflow hooks
 * against the team held by the approval workflow tree view model. It either closes the modal with
 * an OK state for the opener's callback or refreshes the tree view to show task owner alerts.
 * Cancel clears the alert flag, reloads the stored team from the procedure teams service and
 * re-renders the tree view before closing. The TaskOwnersValidation flag, shared by this model and
 * the tree view model, records whether alerts are showing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class ProcedureEditContinueWithTaskAlertsSupportController : ProcedureEditContinueWithTaskAlertsSupportControllerGenerated
    {

		private readonly Dictionary<string, Dictionary<string, string>> TaskOwners = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Resets the alert flag before base initialization, so each opening of the modal starts
        /// with no task owner alerts.
        /// </summary>
        public override void InitializeElements()
        {
			Model.TaskOwnersValidation.Value = false;
            base.InitializeElements();
        }

        protected override ActionResult ConfirmInternal()
        {
			// Counts as a buyer dossier only when DismissWorkflow is set and true; an unset value
			// counts as false.
			var isBuyerDossier = Model.CurrentDossier.Value.DismissWorkflow.HasValue && Model.CurrentDossier.Value.DismissWorkflow.Value.Value;
			var isRequest = !Model.CurrentRequest.HasValue;
			// isRequest is true when there is no current request. Passed to GetHookName, a true
			// value selects the branch that reads the dossier step's ProcedureEdit action.
			var hookName = GetHookName(isRequest);

			if (TeamHelper.ProcedureTeamHasMissAssignTasks(Model.CurrentDossier.Value.Team, hookName, isRequest, isBuyerDossier))
			{
				AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Helpers.BusinessLineSentences.TenderingMessages.ProcedureTeamHasMissAssignTasks.Value);
				// EmptyResult keeps the modal open with the error shown and skips hook processing
				// entirely.
				return new EmptyResult();
			}

			var currentApprovalWorkflowModel = GetModelInstance<ApprovalWorkflowInstanceTreeViewModel>(Model.TreeViewModelKey);
			currentApprovalWorkflowModel.OwnerTasksValidation.Value = null;
			Model.TaskOwnersValidation.Value = false;

			// Copies the team edited in the tree view onto the dossier, so the hooks below check
			// the edited team rather than the stored one.
			Model.CurrentDossier.Value.Team.Value = currentApprovalWorkflowModel.Team.Value;
			if (currentApprovalWorkflowModel.OwnerTasksValidation.Value == null)
			{
				currentApprovalWorkflowModel.OwnerTasksValidation.Value = new TeamDocumentsHelperModel();
			}

			// The helper's result replaces the placeholder set above. A TeamDocuments tree with at
			// least one child node sets the alert flag.
			currentApprovalWorkflowModel.OwnerTasksValidation.Value = ProcedureTeamHelper.ProcessWorkflowHooks(hookName, Model.CurrentDossierStep.Value.DocUniqueName.Value, Model.CurrentDossier.Value.Team.Value, CurrentUserContext, true);

			if (currentApprovalWorkflowModel.OwnerTasksValidation.Value.TeamDocuments.HasValue
				&& currentApprovalWorkflowModel.OwnerTasksValidation.Value.TeamDocuments.Value.ChildNodesCount > 0)
			{
				Model.TaskOwnersValidation.Value = true;
			}

			// With no alerts, the modal closes and the opener's callback action on ProcedureEdit
			// receives State=OK together with this model key.
			if (!Model.TaskOwnersValidation.Value.Value)
			{
				return this.CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", Model.ProcedureTeamTaskAlertsCallbackAction.Value, Model.ModelKey.Value, new Dictionary<string, object>()
				{
					{ "State", "OK"}
				});
			}
			var modelTreeViewController = GetTreeViewController();
			// Mirrors the flag onto the tree view model before the refresh, so the tree view shows
			// the alerts.
			currentApprovalWorkflowModel.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;
			return modelTreeViewController.RefreshTaskOwnersValidation();
        }

        /// <summary>
        /// Returns an empty string when no hook is found. When the flag is true, only the dossier
        /// step's ProcedureEdit action is read, and its hook counts only if UseWorkFlowSequence is
        /// set and true. Otherwise the request step option whose NextDocStateName equals the
        /// postback argument is read first, and a GenericNavigation action's hook, when present,
        /// overrides it.
        /// </summary>
        private string GetHookName(bool isBuyerDossier)
        {
			var hookName = string.Empty;
	
			StepMetaDataActionModelValueNode currentStepActionModel;

			if (isBuyerDossier)
			{
				currentStepActionModel = Model.CurrentDossierStep.HasValue && Model.CurrentDossierStep.Value.Actions.HasValue
					? Model.CurrentDossierStep.Value.Actions.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(ActionTypeName.ProcedureEdit.ToString()))
					: null;

				if (currentStepActionModel != null && currentStepActionModel.HasValue && currentStepActionModel.Value.WorkflowHook.HasValue)
				{
					var useWorkflowSequence = currentStepActionModel.Value.WorkflowHook.Value.UseWorkFlowSequence.Value;
					if(useWorkflowSequence.HasValue)
					{
						if(useWorkflowSequence.Value)
							hookName = currentStepActionModel.Value.WorkflowHook.Value.WorkflowName.Value;
					}
				}
			}
			else
			{
				StepMetaDataOptionModelValueNode optionModel = null;

				if (Model.CurrentRequestStep.HasValue && Model.CurrentRequestStep.Value.Options.HasValue
					&& !string.IsNullOrEmpty(Model.ChangeDocStatePostbackArguments.Value))
				{
					var options = Model.CurrentRequestStep.Value.Options.Value;

					optionModel = options.FirstOrDefault(o => o.Value.NextDocStateName.Value == Model.ChangeDocStatePostbackArguments.Value);
				}
				else
				{
					// A missing request step, missing options or an empty postback argument is
					// raised as a configuration error instead of yielding an empty hook name.
					throw new System.Exception(string.Format("PPC Configuration Error: Could not find any option in step (unique name: '{0}') with NextDocStateName equals to '{1}'.", 
						Model.CurrentRequestStep.HasValue ? Model.CurrentRequestStep.Value.StepUniqueName.Value : null, Model.ChangeDocStatePostbackArguments.Value));
				}

				if (optionModel != null && optionModel.HasValue && optionModel.Value.WorkflowHook.HasValue)
				{
					hookName = optionModel.Value.WorkflowHook.Value.WorkflowName.Value;
				}
				
				if (Model.CurrentRequestStep.HasValue && Model.CurrentRequestStep.Value.Actions.HasValue)
				{
					currentStepActionModel = Model.CurrentRequestStep.Value.Actions.Value.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.GenericNavigation.ToString());

					if (currentStepActionModel != null && currentStepActionModel.HasValue && currentStepActionModel.Value.WorkflowHook.HasValue)
					{
						hookName = currentStepActionModel.Value.WorkflowHook.Value.WorkflowName.Value;
					}
				}
			}
	
			return hookName;
        }
        protected override ActionResult CancelInternal()
        {
			// The flag is reset on both this model and the tree view model only when alerts are
			// showing.
			if (Model.TaskOwnersValidation.HasValue)
			{
				if (Model.TaskOwnersValidation.Value.Value)
				{
					var currentApprovalWorkflowModel = GetModelInstance<ApprovalWorkflowInstanceTreeViewModel>(Model.TreeViewModelKey);
					Model.TaskOwnersValidation.Value = false;
					currentApprovalWorkflowModel.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;
				}
			}
			// delete new team -> load the existing one!

			using (var proxy = new ProcedureTeamsServiceClient())
			{
				// Discards unsaved team edits by fetching the team by the dossier team's id and
				// copying it over the dossier team. A null result leaves the team as it is.
				var request = new ProcedureTeamGetByIdRequestMessage(CurrentUserContext)
				{
					Id = Model.CurrentDossier.Value.Team.Value.Id.Value.Value
				};
				var response = proxy.ProcedureTeamGetById(request);

				if (response.QueryResult != null)
				{
					ProcedureTeamsModelsAdapter.Transform(Model.CurrentDossier.Value.Team.Value, response.QueryResult);
				}
			}

			// Clearing the key and the tree view field makes InitializeTreeViewElement build a new
			// tree view from the reloaded team, which is rendered before the modal closes.
			Model.TreeViewModelKey.Value = null;
			_incTreeView = null;
			InitializeTreeViewElement();
			using (var sw = CreateHtmlTextWriter())
			{
				_incTreeView.Render(sw);
			}

            return CloseModal();
        }
    }
}
