/*
 * Handles the confirm and cancel actions of a modal that checks task assignments before an
 * evaluation sheet moves to its next document state. On confirm, it picks the current step option
 * whose NextDocStateName matches the postback argument and takes that option's workflow name. It
 * then blocks the move if the procedure team has unassigned tasks, and runs the workflow hooks
 * against the team. With no resulting task alerts it saves the team and closes the modal with
 * State "OK"; otherwise it hands the alerts to the evaluation sheet tree view. Both actions share
 * state with that tree view through its model, looked up by EvaluationSheetTreeViewModelKey.
 * Cancel clears the alert flag in both models, maps the stored team onto the model's team,
 * rebuilds and renders the tree view, then closes the modal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Contexts;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using DataSheetManager;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.SOA;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.BaseClasses;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class EvaluationSheetEditContinueWithTaskAlertsSupportController : EvaluationSheetEditContinueWithTaskAlertsSupportControllerGenerated
    {
        #region Initial Page Load
        /// <summary>
        /// The flag starts false, so no task alerts are shown until a confirm finds some; it is set
        /// before base initialisation runs.
        /// </summary>
        public override void InitializeElements()
        {                     
            Model.TaskOwnersValidation.Value = false;

            base.InitializeElements();
        }



        #endregion
        #region Own Methods

        #endregion

        #region Event Actions

        /// <summary>
        /// Returns EmptyResult with an error message, a modal close with State "OK", or the tree
        /// view's refresh of task alerts, in that order of checks.
        /// </summary>
        protected override ActionResult ConfirmInternal()
        {
            StepMetaDataOptionModelValueNode stepOption = null;

            string sWorkflowName = "";

            // All three values are required; missing any of them is treated as a configuration
            // error rather than a no-op.
            if (Model.CurrentStep.HasValue && Model.CurrentStep.Value.Options.HasValue && !string.IsNullOrEmpty(Model.ChangeDocStatePostbackArguments.Value))
            {
                var options = Model.CurrentStep.Value.Options.Value;

                // If several options share the same NextDocStateName, the first wins; if none
                // match, stepOption stays null and the workflow name stays empty.
                stepOption = options.FirstOrDefault(o => o.Value.NextDocStateName.Value == Model.ChangeDocStatePostbackArguments.Value);
            }
            else
            {
                // Reached when the step, its options or the postback argument is missing. The
                // message reads the step name only when CurrentStep has a value.
                throw new Exception($"PPC Configuration Error: Could not find any option in step (unique name: '{(Model.CurrentStep.HasValue ? (object)Model.CurrentStep.Value.StepUniqueName.Value : null)}') with NextDocStateName equals to '{Model.ChangeDocStatePostbackArguments.Value}'.");
            }

            // An option without a WorkflowHook leaves sWorkflowName as "", and that empty name is
            // passed to the checks below.
            if (stepOption != null && stepOption.HasValue && stepOption.Value.WorkflowHook.HasValue)
            {
                sWorkflowName = (string)stepOption.Value.WorkflowHook.Value.WorkflowName;
            }

            var currentEvaluationSheetTreeViewModel = GetModelInstance<ApprovalWorkflowInstanceTreeViewModel>(Model.EvaluationSheetTreeViewModelKey);

            // Resetting the previous result first means a fresh, empty helper model is in place
            // even when the unassigned-task check below returns early.
            currentEvaluationSheetTreeViewModel.OwnerTasksValidation.Value = null;

            Model.TaskOwnersValidation.Value = false;

            // Copies the team from the tree view model, so the checks and the save below work on
            // the tree view's current team.
            Model.Team.Value = currentEvaluationSheetTreeViewModel.Team.Value;

            if (currentEvaluationSheetTreeViewModel.OwnerTasksValidation.Value == null)
            {
                currentEvaluationSheetTreeViewModel.OwnerTasksValidation.Value = new TeamDocumentsHelperModel();
            }

            // When tasks are unassigned, an error is shown and EmptyResult keeps the modal open
            // without saving anything.
            if (TeamHelper.ProcedureTeamHasMissAssignTasks(Model.Team, sWorkflowName, false, false))
            {
                AddMessageToPanel(MessageType.ERROR, BusinessLineSentences.TenderingMessages.ProcedureTeamHasMissAssignTasks.Value);

                return new EmptyResult();
            }


            // Replaces the placeholder with the hook result for the step's document; the
            // TeamDocuments of that result decide whether alerts exist.
            currentEvaluationSheetTreeViewModel.OwnerTasksValidation.Value = AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureTeamHelper.ProcessWorkflowHooks(sWorkflowName, Model.CurrentStep.Value.DocUniqueName.Value, Model.Team.Value, this.CurrentUserContext);


            // Any child node under TeamDocuments counts as an alert, for example one node sets the
            // flag to true and blocks the save.
            if (currentEvaluationSheetTreeViewModel.OwnerTasksValidation.Value.TeamDocuments.HasValue &&
                currentEvaluationSheetTreeViewModel.OwnerTasksValidation.Value.TeamDocuments.Value.ChildNodesCount > 0)
            {
                Model.TaskOwnersValidation.Value = true;
            }

            // The nullable flag was set to false above, so Value.Value is never read from an empty
            // flag here.
            if (!Model.TaskOwnersValidation.Value.Value)
            {
                // No alerts: the team is saved through the procedure teams service before the
                // opener's callback action is invoked.
                using (var client = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient())
                {
                    var request = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UpdateProcedureTeamRequestMessage(this.CurrentUserContext);

                    request.ProcedureTeam = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.Team.Value);

                    client.UpdateProcedureTeam(request);
                }

                return CloseModalAndCallOpenerAction("Tendering", "EvaluationSheetEdit", Model.CallbackAction.Value, Model.ModelKey.Value, new Dictionary<string, object>() { { "State", "OK" } });
            }
            else
            {
                var ctrl = GetEvaluationSheetTreeViewController();

                // Passes the true flag to the tree view model so its refresh shows the task
                // alerts.
                currentEvaluationSheetTreeViewModel.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;
                return ctrl.RefreshTaskOwnersValidation();
            }
        }

        /// <summary>
        /// Discards team edits made in the modal and rebuilds the tree view before closing.
        /// </summary>
        protected override ActionResult CancelInternal()
        {
            if (Model.TaskOwnersValidation.HasValue)
            {
                // The tree view's flag is reset only when an alert state was actually set.
                if (Model.TaskOwnersValidation.Value.Value)
                {
                    var currentEvaluationSheetTreeViewModel = GetModelInstance<ApprovalWorkflowInstanceTreeViewModel>(Model.EvaluationSheetTreeViewModelKey);

                    Model.TaskOwnersValidation.Value = false;
                    currentEvaluationSheetTreeViewModel.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;
                }
            }

            using (var client = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient())
            {
                var request = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamGetByIdRequestMessage(this.CurrentUserContext);

                // Reads the id through two Value accessors, so a team without an id fails here.
                request.Id = Model.Team.Value.Id.Value.Value;

                var response = client.ProcedureTeamGetById(request);

                // With no QueryResult, the model's team is left unchanged.
                if (response.QueryResult != null)
                {
                    AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.Team.Value, response.QueryResult);
                }
            }

            // Clearing both the key and the cached element lets
            // InitializeEvaluationSheetTreeViewElement build a new element instead of reusing the
            // old one.
            Model.EvaluationSheetTreeViewModelKey.Value = null;

            _incEvaluationSheetTreeView = null;

            InitializeEvaluationSheetTreeViewElement();

            // The writer is disposed once the rebuilt tree view has been rendered.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _incEvaluationSheetTreeView.Render(writer);
            }

            return CloseModal();
        }

        #endregion

    }
}
