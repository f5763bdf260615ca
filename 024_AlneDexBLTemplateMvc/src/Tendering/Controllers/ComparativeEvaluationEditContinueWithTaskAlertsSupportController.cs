/*
 * Handles the modal dialog that checks procedure team task assignments before a comparative
 * evaluation moves to its next document state. Confirm finds the step option chosen by the
 * postback, takes its workflow hook name and uses the team from the shared approval-workflow tree
 * view model to check for unassigned or pending tasks. With nothing pending it saves the team and
 * closes the modal with a callback; otherwise it flags both models and refreshes the tree view.
 * Cancel clears the flag, reloads the team from the service and rebuilds the tree view.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Procurement.Controllers;
using AlneDex.BLTemplate.Mvc.Procurement.Models;
using AlneDex.BLTemplate.Mvc.Procurement.ModelsAdapter;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Procedures;
using AlneDex.CommonBusiness.Mvc.OpeningSessionTest.Tests;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.GenericSearch;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Contracts;
using AlneDex.Marketplace.Contracts.ProcurementMigration;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contacts;
using AlneDex.Services.Community.Contracts.Contacts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Bids;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{

    /// <summary>
    /// The support controller for the controller 'ComparativeEvaluationEditContinueWithTaskAlertsController'.
    /// </summary>
    public class ComparativeEvaluationEditContinueWithTaskAlertsSupportController :
        ComparativeEvaluationEditContinueWithTaskAlertsSupportControllerGenerated
    {
        /// <summary>
        /// Initializes the elements of the controller.
        /// </summary>
        public override void InitializeElements()
        {
            // The flag is reset on every initialisation, so the dialog starts without a pending
            // owner validation.
            Model.TaskOwnersValidation.Value = false;
            base.InitializeElements();
        }
        protected override ActionResult ConfirmInternal()
        {
            StepMetaDataOptionModelValueNode item = null;

            string workflow = "";

            // An exception is thrown only when the step, its options or the postback argument is
            // missing; if options exist but none matches, item stays null and the workflow name
            // stays empty.
            if (Model.CurrentStep.HasValue && Model.CurrentStep.Value.Options.HasValue && !string.IsNullOrEmpty(Model.ChangeDocStatePostbackArguments.Value))
            {
                var options = Model.CurrentStep.Value.Options.Value;
                item = options.FirstOrDefault(o => o.NextDocStateName.Value == Model.ChangeDocStatePostbackArguments.Value);
            }
            else
            {
                // This message reads the step's unique name only when the step has a value.
                throw new Exception(string.Format("PPC Configuration Error: Could not find any option in step (unique name: '{0}') with NextDocStateName equals to '{1}'.", Model.CurrentStep.HasValue ? Model.CurrentStep.Value.StepUniqueName.Value : null, Model.ChangeDocStatePostbackArguments.Value));
            }

            // Example: with postback 'Approved' and an option whose NextDocStateName is 'Approved'
            // and whose hook names workflow 'W1', workflow becomes 'W1'; an option without a hook
            // leaves it empty.
            if (item != null && item.HasValue && item.Value.WorkflowHook.HasValue)
            {
                workflow = item.Value.WorkflowHook.Value.WorkflowName.Value;
            }

            ApprovalWorkflowInstanceTreeViewModel ewInstanceTreeViewModel = GetModelInstance<ApprovalWorkflowInstanceTreeViewModel>(Model.ComparativeEvaluationTreeViewModelKey);

            ewInstanceTreeViewModel.OwnerTasksValidation.Value = null;
            Model.TaskOwnersValidation.Value = false;

            Model.Team.Value = ewInstanceTreeViewModel.Team.Value;

            // Makes sure a validation object exists even when the missing-assignment check below
            // returns early.
            if (ewInstanceTreeViewModel.OwnerTasksValidation.Value == null)
            {
                ewInstanceTreeViewModel.OwnerTasksValidation.Value = new TeamDocumentsHelperModel();
            }

            // Unassigned tasks for this workflow stop the confirmation, with an error in the
            // message panel and nothing saved.
            if (TeamHelper.ProcedureTeamHasMissAssignTasks(Model.Team, workflow))
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureTeamHasMissAssignTasks.Value);
                return new EmptyResult();
            }

            // The hook result replaces the placeholder; TeamDocuments with at least one child node
            // means owners still need attention, which sets the flag.
            ewInstanceTreeViewModel.OwnerTasksValidation.Value = ProcedureTeamHelper.ProcessWorkflowHooks(workflow, Model.CurrentStep.Value.DocUniqueName.Value, Model.Team.Value, this.CurrentUserContext);

            if (ewInstanceTreeViewModel.OwnerTasksValidation.Value.TeamDocuments.HasValue && ewInstanceTreeViewModel.OwnerTasksValidation.Value.TeamDocuments.Value.ChildNodesCount > 0)
            {
                Model.TaskOwnersValidation.Value = true;
            }

            // With no pending owners, the edited team is converted to the service contract and
            // saved before the modal closes.
            if (Model.TaskOwnersValidation.Value == false)
            {
                using (var client = new ProcedureTeamsServiceClient())
                {
                    var preq = new UpdateProcedureTeamRequestMessage(this.CurrentUserContext)
                    {
                        ProcedureTeam = ProcedureTeamsModelsAdapter.Transform(Model.Team.Value)
                    };

                    client.UpdateProcedureTeam(preq);

                }

                // Closes the modal and calls the callback action of
                // Tendering/ComparativeEvaluationEdit for this model key with State set to OK.
                return CloseModalAndCallOpenerAction("Tendering", "ComparativeEvaluationEdit", Model.CallbackAction.Value, this.Model.ModelKey.Value, new Dictionary<string, object>() { { "State", "OK" } }, true);
            }
            else
            {
                // The flag is copied to the tree view model before the refresh, so the refresh
                // sees the pending state.
                var tv = GetComparativeEvaluationTreeViewController();
                ewInstanceTreeViewModel.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;
                return tv.RefreshTaskOwnersValidation();
            }
        }
        protected override ActionResult CancelInternal()
        {
            // Only a set, true flag is reset, on this model and on the tree view model alike; the
            // team is reloaded in every case.
            if (Model.TaskOwnersValidation.HasValue)
            {
                if (Model.TaskOwnersValidation.Value == true)
                {
                    var ewInstanceTreeViewModel = GetModelInstance<ApprovalWorkflowInstanceTreeViewModel>(Model.ComparativeEvaluationTreeViewModelKey);

                    Model.TaskOwnersValidation.Value = false;
                    ewInstanceTreeViewModel.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;
                }
            }

            using (var client = new ProcedureTeamsServiceClient())
            {
                // The inner nullable id is unwrapped, so a team without an id throws here.
                var preq2 = new ProcedureTeamGetByIdRequestMessage(this.CurrentUserContext)
                {
                    Id = Model.Team.Value.Id.Value.Value
                };
                var repl2 = client.ProcedureTeamGetById(preq2);
                // Overwrites the in-memory team with the stored one, discarding edits made in the
                // dialog; with no query result, the edited team is kept.
                if (repl2.QueryResult != null)
                    ProcedureTeamsModelsAdapter.Transform(Model.Team.Value, repl2.QueryResult);
            }

            // The key and the cached element are both cleared so that the initialisation that
            // follows builds a fresh tree view element.
            Model.ComparativeEvaluationTreeViewModelKey.Value = null;
            _incComparativeEvaluationTreeView = null;
            InitializeComparativeEvaluationTreeViewElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _incComparativeEvaluationTreeView.Render(writer);
            }

            return CloseModal();
        }
    }
}
