/*
 * Runs a modal dialog over the comparative analysis tree view and shares state with it through the
 * tree view model, which it looks up by ComparativeAnalysisTreeViewModelKey. On confirm, it takes
 * the workflow hook from the step option that matches the posted target document state. It
 * validates the team held by the tree view model against that hook. If nothing is flagged, it
 * saves the team through the procedure teams service and closes with State OK; otherwise it marks
 * task owner validation on both models and refreshes the tree view. Cancel clears that mark,
 * reloads the team and rebuilds the tree view before closing.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataModeling;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Specialized;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.WebControl;
using Fenlalio.CommonLibrary.MvcLib.WebObjects;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	///Specialized part of controller
	/// </summary>
    public class ComparativeAnalysisEditContinueWithTaskAlertsSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated
    {
        #region InitializeElements
        /// <summary>
        /// Specialized override for initializing elements
        /// </summary>
        public override void InitializeElements()
        {
            // The flag starts cleared on every initialization; only ConfirmInternal sets it to
            // true, and only when hook processing returns team documents.
            Model.TaskOwnersValidation.Value = false;
            base.InitializeElements();
        }
        #endregion//InitializeElements
        protected override ActionResult ConfirmInternal()
        {
            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode v;
            // Stays empty when no option matches or the matching option has no hook, and the team
            // check and hook processing then run with an empty name.
            string workflowName = "";


            // Every path through the else branch throws, so a step without options or a postback
            // without a target state never reaches the team check. The message names the step when
            // CurrentStep has a value.
            if (Model.CurrentStep.HasValue && Model.CurrentStep.Value.Options.HasValue && !string.IsNullOrEmpty(Model.ChangeDocStatePostbackArguments.Value))
            {
                AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode[] options = Model.CurrentStep.Value.Options.Value;
                // No match gives null rather than an exception. For example, if the posted state
                // is "Approved" but every option leads to "Rejected", v is null and workflowName
                // stays "".
                v = options.FirstOrDefault((o) => o.Value.NextDocStateName.Value == Model.ChangeDocStatePostbackArguments.Value);
            }
            else
            {
                throw new Exception(string.Format("PPC Configuration Error: Could not find any option in step (unique name: '{0}') with NextDocStateName equals to '{1}'.", Model.CurrentStep.HasValue ? Model.CurrentStep.Value.StepUniqueName.Value : null, Model.ChangeDocStatePostbackArguments.Value));
            }

            if (v != null && v.HasValue && v.Value.WorkflowHook.HasValue)
            {
                workflowName = v.Value.WorkflowHook.Value.WorkflowName;
            }


            ApprovalWorkflowInstanceTreeViewModel comparativeAnalysisTreeView = GetModelInstance<ApprovalWorkflowInstanceTreeViewModel>(Model.ComparativeAnalysisTreeViewModelKey);
            // The helper is nulled and then replaced by a new empty TeamDocumentsHelperModel
            // below. If the missing-assignment check returns early, the tree view therefore holds
            // no results from an earlier confirm.
            comparativeAnalysisTreeView.OwnerTasksValidation.Value = null;

            this.Model.TaskOwnersValidation.Value = false;

            // The team edited in the tree view is what gets checked, saved or sent to hook
            // processing.
            Model.Team.Value = comparativeAnalysisTreeView.Team.Value;

            if (comparativeAnalysisTreeView.OwnerTasksValidation.Value == null)
            {
                comparativeAnalysisTreeView.OwnerTasksValidation.Value = new TeamDocumentsHelperModel();
            }

            // If any task is left unassigned, the dialog stays open with a warning, EmptyResult is
            // returned and nothing is saved.
            if (TeamHelper.ProcedureTeamHasMissAssignTasks(Model.Team, workflowName, false, false))
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ProcedureTeamHasMissAssignTasks.Value);
                return new EmptyResult();
            }

            comparativeAnalysisTreeView.OwnerTasksValidation.Value = ProcedureTeamHelper.ProcessWorkflowHooks(workflowName, Model.CurrentStep.Value.DocUniqueName.Value, Model.Team.Value, CurrentUserContext, false);

            // The validation is set only when hook processing yields at least one team document
            // node. A ChildNodesCount of 0 leaves it false, so the team is saved and the modal
            // closes.
            if (comparativeAnalysisTreeView.OwnerTasksValidation.Value.TeamDocuments.HasValue && comparativeAnalysisTreeView.OwnerTasksValidation.Value.TeamDocuments.Value.ChildNodesCount > 0)
            {
                Model.TaskOwnersValidation.Value = true;
            }

            if (!Model.TaskOwnersValidation.Value.Value)
            {
                using (ProcedureTeamsServiceClient client = new ProcedureTeamsServiceClient())
                {
                    var request = new UpdateProcedureTeamRequestMessage(CurrentUserContext);
                    request.ProcedureTeam = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.Team.Value);

                    // The response is not read, so the modal closes whatever the service returns.
                    client.UpdateProcedureTeam(request);
                }

                // Closes the modal and invokes the opener's callback action on
                // Tendering/ComparativeAnalysisEdit, passing State set to OK.
                return CloseModalAndCallOpenerAction(
                    "Tendering", "ComparativeAnalysisEdit", Model.CallbackAction.Value, Model.ModelKey.Value,
                        new Dictionary<string, object> { { "State", "OK" } }, true
                        );
            }
            else
            {
                ApprovalWorkflowInstanceTreeViewController incComparativeAnalysisTreeViewController = GetComparativeAnalysisTreeViewController();
                // Copying the flag onto the tree view model lets the refresh show the task owner
                // documents instead of closing.
                comparativeAnalysisTreeView.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;
                return incComparativeAnalysisTreeViewController.RefreshTaskOwnersValidation();
            }
        }

        protected override ActionResult CancelInternal()
        {
            if (Model.TaskOwnersValidation.HasValue)
            {
                // use TaskOwnersValidation.HasValue and .Value because of form controller capture designer 
                // behavior - onShow has something special regarding BaseEntityController coding to reload lookups.
                if (Model.TaskOwnersValidation.Value.Value)
                {
                    ApprovalWorkflowInstanceTreeViewModel comparativeAnalysisTreeView = GetModelInstance<ApprovalWorkflowInstanceTreeViewModel>(Model.ComparativeAnalysisTreeViewModelKey);
                    // Both models are cleared together, so a later open does not start in
                    // validation mode.
                    Model.TaskOwnersValidation.Value = false;
                    comparativeAnalysisTreeView.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;
                }
            }

            // reset team incase some changes where made to the current team
            using (ProcedureTeamsServiceClient client = new ProcedureTeamsServiceClient())
            {
                var editRequest = new ProcedureTeamGetByIdRequestMessage(CurrentUserContext);
                // The team must already have an Id; a team without one fails here when the nested
                // values are read.
                editRequest.Id = Model.Team.Value.Id.Value.Value;
                var editResponse = client.ProcedureTeamGetById(editRequest);
                if (editResponse.QueryResult != null)
                {
                    // The stored team overwrites local edits only when the query returns a result;
                    // otherwise the edited team is kept.
                    AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.Team.Value, editResponse.QueryResult);
                }
            }

            // The key and the cached element are cleared before the initializer runs, so the tree
            // view is set up again instead of reusing the old instance.
            Model.ComparativeAnalysisTreeViewModelKey.Value = null;
            _incComparativeAnalysisTreeView = null;
            InitializeComparativeAnalysisTreeViewElement();

            using (var writer = CreateHtmlTextWriter())
            {
                // Renders the rebuilt tree view into the writer before the modal closes.
                _incComparativeAnalysisTreeView.Render(writer);
            }

            return CloseModal();
        }
    }
}
