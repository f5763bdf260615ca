/*
 * Handles the confirm and cancel buttons of a modal that checks procedure team task owners before
 * a buyer dossier is approved. Confirm finds the approval step's workflow hook, stops with a
 * warning if team tasks lack assignees, then copies the team from a shared tree-view model (looked
 * up by TreeViewModelKey) into the dossier and re-runs the workflow hooks. If no team documents
 * are flagged, it closes the modal and asks the opener to change state with State OK. Otherwise it
 * sets TaskOwnersValidation on both models and refreshes the tree view. Cancel clears that flag on
 * both models and closes the modal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager;
using NS = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.ControllerHelpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Workflow.Helpers;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.BackCompatibility;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerDossierEditContinueWithTaskAlertsSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerDossierEditContinueWithTaskAlertsSupportControllerGenerated
    {
        private Dictionary<string, Dictionary<string, string>> TaskOwners = new Dictionary<string, Dictionary<string, string>>();

        public override void InitializeElements()
        {
            // Reset before base initialization so the modal opens with no pending task owner
            // validation.
            Model.TaskOwnersValidation.Value = false;
            base.InitializeElements();
        }
        protected override System.Web.Mvc.ActionResult ConfirmInternal()
        {
            StepMetaDataActionModelValueNode wfHook = null;
            string WorkFlowKey = "";
            // True only when DismissWorkflow is set and its value is true; a missing value counts
            // as false.
            Boolean UseWorkFlow = Model.CurrentDossier.Value.DismissWorkflow.HasValue ? Model.CurrentDossier.Value.DismissWorkflow.Value.Value : false;
            if (Model.CurrentStep.HasValue && Model.CurrentStep.Value.Actions.HasValue)
            {
                // Only the action named BuyerDossier_ApproveDossier on the current step supplies
                // the workflow key; with no match wfHook stays null and WorkFlowKey stays empty.
                wfHook = Model.CurrentStep.Value.Actions.Value.FirstOrDefault(o => o.Value.Name.Value == "BuyerDossier_ApproveDossier");
            }
            if (wfHook != null && wfHook.HasValue && wfHook.Value.WorkflowHook.HasValue)
            {
                if (wfHook.Value.WorkflowHook.Value.UseWorkFlowSequence.Value.HasValue)
                {
                    if (wfHook.Value.WorkflowHook.Value.UseWorkFlowSequence.Value.Value)
                    {
                        // The workflow name is used only when UseWorkFlowSequence is set and true;
                        // otherwise the empty key goes to the team helpers below.
                        WorkFlowKey = (string)wfHook.Value.WorkflowHook.Value.WorkflowName;
                    }
                }
            }
            // Unassigned tasks block approval: the warning goes to the panel and EmptyResult
            // leaves the modal open with nothing changed.
            if (TeamHelper.ProcedureTeamHasMissAssignTasks(Model.CurrentDossier.Value.Team, WorkFlowKey, true, UseWorkFlow))
            {
                AddMessageToPanel(MessageType.Warning, NS.ProcedureTeamHasMissAssignTasks.Value);
                return new System.Web.Mvc.EmptyResult();
            }

            // Shared state looked up by key; its Team holds the edits made in the modal.
            var model = GetModelInstance<ApprovalWorkflowInstanceTreeViewModel>((string)Model.TreeViewModelKey);

            model.OwnerTasksValidation.Value = null;
            Model.TaskOwnersValidation.Value = false;
            // The team must reach the dossier before ProcessWorkflowHooks, which reads it from
            // there.
            Model.CurrentDossier.Value.Team.Value = model.Team.Value;

            if (model.OwnerTasksValidation.Value == null)
            {
                model.OwnerTasksValidation.Value = new TeamDocumentsHelperModel();
            }

            model.OwnerTasksValidation.Value = ProcedureTeamHelper.ProcessWorkflowHooks(WorkFlowKey, Model.CurrentStep.Value.DocUniqueName.Value, Model.CurrentDossier.Value.Team.Value, CurrentUserContext, true);

            // Any returned team document, even one child node, means owners need review and sets
            // the flag.
            if (model.OwnerTasksValidation.Value.TeamDocuments.HasValue && model.OwnerTasksValidation.Value.TeamDocuments.Value.ChildNodesCount > 0)
            {
                Model.TaskOwnersValidation.Value = true;
            }

            if (!Model.TaskOwnersValidation.Value.Value)
            {
                // Nothing to review: the modal closes and the opener's BuyerDossierEdit
                // ChangeState action runs with State OK for this model key.
                return CloseModalAndCallOpenerAction("Tendering", "BuyerDossierEdit", "ChangeState", Model.ModelKey.Value, new Dictionary<string, object>() { { "State", "OK" } }, true);
            }

            var controller = GetTreeViewController();
            // The tree view gets the true flag so its refresh shows the task owner validation
            // instead of closing.
            model.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;
            return controller.RefreshTaskOwnersValidation();
        }

        protected override System.Web.Mvc.ActionResult CancelInternal()
        {
            // The tree-view flag is cleared only when this model's flag is set and true, so the
            // tree view drops its validation display.
            if (Model.TaskOwnersValidation.HasValue)
            {
                if (Model.TaskOwnersValidation.Value.Value)
                {
                    var model = GetModelInstance<ApprovalWorkflowInstanceTreeViewModel>((string)Model.TreeViewModelKey);

                    Model.TaskOwnersValidation.Value = false;
                    model.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;

                }
            }
            return CloseModal();
        }
        private bool CheckTaskOwnerAccesToDocument(string OwnerCode, string OwnerType)
        {
            bool Result = false;
            foreach (var item in Model.CurrentDossier.Value.Team.Value.ProcedureDocuments.Value)
            {
                if (item.Value.DocumentName.Value == Model.CurrentStep.Value.DocUniqueName.Value)
                {
                    if (item.Value.ProcedureMembers.ChildNodesCount > 0)
                    {
                        foreach (var teamMember in item.Value.ProcedureMembers.Value)
                        {
                            if (teamMember.Value.KeyType.Value == "2")
                            {
                                Result = true;
                                return Result;
                            }
                            if (teamMember.Value.Key.Value == OwnerCode)
                            {
                                Result = true;
                                return Result;
                            }
                            else
                            {
                                Result = false;
                                return Result;
                            }
                        }
                    }
                }
            }
            return Result;
        }
    }
}
