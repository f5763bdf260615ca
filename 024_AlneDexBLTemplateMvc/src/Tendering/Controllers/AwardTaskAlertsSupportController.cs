/*
 * Runs the confirm and cancel buttons of a task-alert dialog opened from an award edit page. It
 * works on this dialog's model and on an approval-workflow tree view model, which it finds by
 * AwardTreeViewModelKey. Confirm picks a workflow name from the current step and checks the team's
 * task assignment. It then either saves the team and closes the modal with a callback to the
 * opener, or sets the TaskOwnersValidation flag on both models and refreshes the tree view. Cancel
 * clears that flag on both models, reloads the team from the service, sets up and renders the tree
 * view again, and closes the modal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Templates;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Workflow.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller used to confirm workflow action and update procedure team.
    /// </summary>
    public class AwardTaskAlertsSupportController : AwardTaskAlertsSupportControllerGenerated
    {
        /// <summary>
        /// Method to initialize model elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The flag starts false, so confirming saves by default; ConfirmInternal sets it true
            // only when the workflow hooks return team documents.
            Model.TaskOwnersValidation.Value = false;

            base.InitializeElements();
        }

        /// <summary>
        /// Handle request to confirm award completion.
        /// </summary>
        protected override ActionResult ConfirmInternal()
        {
            StepMetaDataOptionModelValueNode option = null;
            StepMetaDataActionModelValueNode action = null;

            string procedureTeamWorkflowName = string.Empty;

            if (Model.CurrentStep.HasValue
                    && Model.CurrentStep.Value.Options.HasValue
                    && !string.IsNullOrEmpty(Model.ChangeDocStatePostbackArguments.Value))
            {
                // FirstOrDefault gives null when no option's NextDocStateName matches the
                // requested state; then no option hook applies and the workflow name stays empty
                // unless the task-assign action below supplies one.
                option = Model.CurrentStep.Value.Options.Value
                                .FirstOrDefault(o => o.NextDocStateName.Value == Model.ChangeDocStatePostbackArguments.Value);
            }
            else
            {
                // Thrown only when the step or its options are missing or the postback argument is
                // empty, not when the search above simply finds no match.
                throw new Exception(string.Format("PPC Configuration Error: Could not find any option in step (unique name: '{0}') with NextDocStateName equals to '{1}'.",
                    Model.CurrentStep.HasValue ? (object)Model.CurrentStep.Value.StepUniqueName.Value : null, Model.ChangeDocStatePostbackArguments.Value));
            }

            if (option != null && option.HasValue && option.Value.WorkflowHook.HasValue)
            {
                procedureTeamWorkflowName = option.Value.WorkflowHook.Value.WorkflowName;
            }

            if (Model.CurrentStep.HasValue && Model.CurrentStep.Value.Actions.HasValue)
            {
                // This runs after the option lookup, so a task-assign action's hook overrides the
                // option's workflow name whenever both exist.
                action = Model.CurrentStep.Value.Actions.Value.FirstOrDefault(o => o.NextDocStateName.Value == ActionTypeName.TaskAssign.ToString());
            }

            if (action != null && action.HasValue && action.Value.WorkflowHook.HasValue)
            {
                procedureTeamWorkflowName = action.Value.WorkflowHook.Value.WorkflowName;
            }

            ApprovalWorkflowInstanceTreeViewModel model = GetModelInstance<ApprovalWorkflowInstanceTreeViewModel>(Model.AwardTreeViewModelKey);

            // The validation result is cleared and replaced with a new helper model, so nothing
            // from an earlier confirm remains before the hooks run.
            model.OwnerTasksValidation.Value = null;

            Model.TaskOwnersValidation.Value = false;

            // The check and the update below use the team held by the tree view model, not this
            // dialog's own team.
            Model.Team.Value = model.Team.Value;

            if (model.OwnerTasksValidation.Value == null)
            {
                model.OwnerTasksValidation.Value = new TeamDocumentsHelperModel();
            }

            // When the helper reports tasks with no assignment, an information message is shown
            // and EmptyResult keeps the dialog open; the team is not saved.
            if (TeamHelper.ProcedureTeamHasMissAssignTasks(Model.Team, procedureTeamWorkflowName, validateComplete: false))
            {
                AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.ProcedureTeamHasMissAssignTasks.Value);
                return new EmptyResult();
            }

            // The hook result replaces the helper model; any child node under TeamDocuments marks
            // the task owners as needing attention.
            model.OwnerTasksValidation.Value = ProcedureTeamHelper.ProcessWorkflowHooks(procedureTeamWorkflowName, Model.CurrentStep.Value.DocUniqueName.Value, Model.Team.Value, (IRequestCaller)base.CurrentUserContext);

            if (model.OwnerTasksValidation.Value.TeamDocuments.HasValue && model.OwnerTasksValidation.Value.TeamDocuments.Value.ChildNodesCount > 0)
            {
                Model.TaskOwnersValidation.Value = true;
            }

            // Only with no flagged documents is the team sent to the service; the opener's
            // Tendering/AwardEdit callback then gets the requested state under "State".
            if (Model.TaskOwnersValidation.Value == false)
            {
                using (ProcedureTeamsServiceClient ptClient = new ProcedureTeamsServiceClient())
                {
                    UpdateProcedureTeamRequestMessage updateProcedureTeamMessage = new UpdateProcedureTeamRequestMessage(CurrentUserContext);

                    updateProcedureTeamMessage.ProcedureTeam = ProcedureTeamsModelsAdapter.Transform(Model.Team.Value);

                    ptClient.UpdateProcedureTeam(updateProcedureTeamMessage);
                }

                return CloseModalAndCallOpenerAction("Tendering",
                                                        "AwardEdit",
                                                        Model.AwardTaskAlertsCallbackAction.Value,
                                                        Model.ModelKey.Value,
                                                        new Dictionary<string, object>
                                                        {
                                                            { "State", Model.ChangeDocStatePostbackArguments.Value }
                                                        }, true);
            }
            else
            {
                ApprovalWorkflowInstanceTreeViewController ctrl = GetAwardTreeViewController();

                // The flag goes to the tree view model before the refresh, so the refreshed view
                // can show the task-owner validation.
                model.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;

                return ctrl.RefreshTaskOwnersValidation();
            }
        }

        /// <summary>
        /// Handle request to cancel award completion.
        /// </summary>
        protected override ActionResult CancelInternal()
        {
            // The flag is nullable; both models are reset only when it holds true.
            if (Model.TaskOwnersValidation.HasValue)
            {
                if (Model.TaskOwnersValidation.Value.Value)
                {
                    ApprovalWorkflowInstanceTreeViewModel model = GetModelInstance<ApprovalWorkflowInstanceTreeViewModel>(Model.AwardTreeViewModelKey);

                    Model.TaskOwnersValidation.Value = false;

                    model.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;
                }
            }

            using (ProcedureTeamsServiceClient ptClient = new ProcedureTeamsServiceClient())
            {
                ProcedureTeamGetByIdRequestMessage requestMessage = new ProcedureTeamGetByIdRequestMessage(CurrentUserContext);

                // Assumes the team already has an id; the reload fetches the stored team by that
                // id.
                requestMessage.Id = Model.Team.Value.Id.Value.Value;

                var response = ptClient.ProcedureTeamGetById(requestMessage);

                // With no query result, Model.Team keeps its current values and is not
                // overwritten.
                if (response.QueryResult != null)
                {
                    ProcedureTeamsModelsAdapter.Transform(Model.Team.Value, response.QueryResult);
                }
            }

            // The key and the _incAwardTreeView field are cleared first; the render below relies
            // on InitializeAwardTreeViewElement assigning _incAwardTreeView again.
            Model.AwardTreeViewModelKey.Value = null;

            _incAwardTreeView = null;

            InitializeAwardTreeViewElement();

            using (var wr = CreateHtmlTextWriter())
            {
                // The tree view is rendered after the team reload, so it reflects the reloaded
                // team before the modal closes.
                _incAwardTreeView.Render(wr);
            }

            return CloseModal();
        }
    }
}
