/*
 * Drives the confirm and cancel buttons of a modal that follows an annual purchasing plan edit and
 * alerts on workflow task owners. Confirm picks a workflow hook name from the current step and
 * runs the plan's team through the procedure team hooks. It then either closes the modal with
 * State OK sent to the opener's callback action, or asks the edit page's tree view controller to
 * show task owner validation. Cancel clears the validation flag, reloads the team from the
 * procedure teams service and rebuilds the tree view element before closing. Both paths share the
 * tree view model fetched by the key kept in the model, and the TaskOwnersValidation flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Structures;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Misc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using System.Configuration;
using Newtonsoft;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Workflow;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
	/// <summary>
	/// The controller adds behavior over the generated base it inherits, whose partial part in the
	/// Generated folder supplies the CurrentUserContext that both actions pass to services and
	/// helpers.
	/// </summary>
	public class AnnualPurchasingPlanEditContinueWithTaskAlertsSupportController : AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditContinueWithTaskAlertsSupportControllerGenerated
    {
        /// <summary>
        /// The task owner flag is set to false before base initialization runs, so a freshly loaded
        /// modal starts out with validation off.
        /// </summary>
        public override void InitializeElements()
        {
            Model.TaskOwnersValidation.Value = false;
            
            base.InitializeElements();
        }

        

        protected override ActionResult ConfirmInternal()
        {
            // The hook is computed first, so a misconfigured step throws from GetHookName before
            // any model state below is changed.
            string hook = GetHookName();

            // When the helper reports miss-assigned tasks on the plan's team, the error goes to
            // the message panel and an EmptyResult leaves the modal open with nothing changed.
            if (AlneDex.Mvc.Marketplace.Helpers.TeamHelper.ProcedureTeamHasMissAssignTasks(Model.CurrentAnnualPurchasingPlan.Value.Team))
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureTeamHasMissAssignTasks.Value);

                return new EmptyResult();
            }

            AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel approvalWorkflowInstanceTreeViewModelInstanceAnnualPurchasingPlanEdit = GetModelInstance<AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel>(Model.AnnualPurchasingPlanEditTreeViewModelKey);

            approvalWorkflowInstanceTreeViewModelInstanceAnnualPurchasingPlanEdit.OwnerTasksValidation.Value = null;
            Model.TaskOwnersValidation.Value = false;
            // The team held by the tree view model is copied onto the current plan before the
            // hooks run, so ProcessWorkflowHooks works on that team.
            Model.CurrentAnnualPurchasingPlan.Value.Team.Value = approvalWorkflowInstanceTreeViewModelInstanceAnnualPurchasingPlanEdit.Team.Value;

            if (approvalWorkflowInstanceTreeViewModelInstanceAnnualPurchasingPlanEdit.OwnerTasksValidation.Value == null)
            {
                approvalWorkflowInstanceTreeViewModelInstanceAnnualPurchasingPlanEdit.OwnerTasksValidation.Value = new AlneDex.Mvc.Marketplace.Workflow.Models.TeamDocumentsHelperModel();
            }

            approvalWorkflowInstanceTreeViewModelInstanceAnnualPurchasingPlanEdit.OwnerTasksValidation.Value = ProcedureTeamHelper.ProcessWorkflowHooks(hook, Model.CurrentStep.Value.DocUniqueName.Value, Model.CurrentAnnualPurchasingPlan.Value.Team.Value, CurrentUserContext, true);

            // Validation is switched on only when the returned TeamDocuments has a value with at
            // least one child node. For example, 2 child nodes take the refresh path below, while
            // 0 nodes or no TeamDocuments close the modal with State OK.
            if (approvalWorkflowInstanceTreeViewModelInstanceAnnualPurchasingPlanEdit.OwnerTasksValidation.Value.TeamDocuments.HasValue && approvalWorkflowInstanceTreeViewModelInstanceAnnualPurchasingPlanEdit.OwnerTasksValidation.Value.TeamDocuments.Value.ChildNodesCount > 0)
            {
                Model.TaskOwnersValidation.Value = true;
            }

            if (!Model.TaskOwnersValidation.Value.Value)
            {
                // The modal closes and the opener's AnnualPurchasingPlanEdit action named by
                // AnnualPurchasingPlanTaskAlertsCallbackAction is called with the model key and
                // State set to OK.
                return CloseModalAndCallOpenerAction("App", "AnnualPurchasingPlanEdit", Model.AnnualPurchasingPlanTaskAlertsCallbackAction.Value, Model.ModelKey.Value, new Dictionary<string, object>() { { "State", "OK" } });    
            }

            var controller = GetAnnualPurchasingPlanEditTreeViewController();
            // The true flag is copied onto the tree view model before RefreshTaskOwnersValidation
            // is called.
            approvalWorkflowInstanceTreeViewModelInstanceAnnualPurchasingPlanEdit.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;
            return controller.RefreshTaskOwnersValidation();                      
        }

        /// <summary>
        /// A true flag is turned off on both the model and the tree view model, the team is
        /// reloaded from the service by its Id, and the tree view element is recreated and rendered
        /// before the modal closes.
        /// </summary>
        protected override ActionResult CancelInternal()
        {
            if (Model.TaskOwnersValidation.HasValue)
            {
                if (Model.TaskOwnersValidation.Value.Value)
                {
                    var approvalWorkflowInstanceTreeViewModelInstanceAnnualPurchasingPlanEdit = GetModelInstance<AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel>(Model.AnnualPurchasingPlanEditTreeViewModelKey);
                    Model.TaskOwnersValidation.Value = false;
                    approvalWorkflowInstanceTreeViewModelInstanceAnnualPurchasingPlanEdit.TaskOwnersValidation.Value = Model.TaskOwnersValidation.Value;
                }
            }

            using (AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient clientProcedureTeams_ProcedureTeamGetById = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient())
            {
                AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamGetByIdRequestMessage requestProcedureTeams_ProcedureTeamGetById = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamGetByIdRequestMessage(CurrentUserContext);
                // Value.Value on the team's nullable Id throws when the current team has no Id.
                requestProcedureTeams_ProcedureTeamGetById.Id = Model.CurrentAnnualPurchasingPlan.Value.Team.Value.Id.Value.Value;
                AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamGetByIdResponseMessage responseProcedureTeams_ProcedureTeamGetById = clientProcedureTeams_ProcedureTeamGetById.ProcedureTeamGetById(requestProcedureTeams_ProcedureTeamGetById);
                // A null QueryResult leaves the in-memory team as it was; otherwise Transform is
                // given the current team and the team returned by the service.
                if (responseProcedureTeams_ProcedureTeamGetById.QueryResult != null)
                {
                    AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.CurrentAnnualPurchasingPlan.Value.Team.Value, responseProcedureTeams_ProcedureTeamGetById.QueryResult);
                }
            }

            // With the key and the cached field both cleared, the tree view element is initialized
            // again, and Render below relies on that call having set the field.
            Model.AnnualPurchasingPlanEditTreeViewModelKey.Value = null;
            _incAnnualPurchasingPlanEditTreeView = null;
            InitializeAnnualPurchasingPlanEditTreeViewElement();

            using (var htmlWriter = CreateHtmlTextWriter())
            {
                _incAnnualPurchasingPlanEditTreeView.Render(htmlWriter);
            }

            return CloseModal();
        }

        /// <summary>
        /// Returns the workflow hook of the option whose NextDocStateName equals
        /// ChangeDocStatePostbackArguments, then lets a StartWorkflow action on the same step
        /// replace it; an empty string comes back when neither has a hook.
        /// </summary>
        private string GetHookName()
        {
            string hook = string.Empty;
            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModelValueNode action = null;
            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode option = null;

            // The method throws unless there is a current step, it has options, and the postback
            // arguments are non-empty; when no option matches, it does not throw and option stays
            // null.
            if (Model.CurrentStep.HasValue && Model.CurrentStep.Value.Options.HasValue && !string.IsNullOrEmpty(Model.ChangeDocStatePostbackArguments.Value))
            {
                option = Model.CurrentStep.Value.Options.Value.FirstOrDefault(o => o.NextDocStateName.Value == Model.ChangeDocStatePostbackArguments.Value);
            }
            else
            {
                // The message reads the step name only when CurrentStep has a value.
                throw new Exception(string.Format("PPC Configuration Error: Could not find any option in step (unique name: '{0}') with NextDocStateName equals to '{1}'.", Model.CurrentStep.HasValue ? Model.CurrentStep.Value.StepUniqueName.Value : null, Model.ChangeDocStatePostbackArguments.Value));
            }

            if (option != null && option.HasValue && option.Value.WorkflowHook.HasValue)
            {
                hook = option.Value.WorkflowHook.Value.WorkflowName.Value;
            }

            if (Model.CurrentStep.HasValue && Model.CurrentStep.Value.Actions.HasValue)
            {
                // The StartWorkflow action's hook is assigned after the option's, so it wins: an
                // option hook "A" and a StartWorkflow hook "B" yield "B".
                action = Model.CurrentStep.Value.Actions.Value.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.StartWorkflow.ToString());
            }

            if (action != null && action.HasValue && action.Value.WorkflowHook.HasValue)
            {
                hook = action.Value.WorkflowHook.Value.WorkflowName.Value;     
            }
                
            return hook;
        }

        private Dictionary<string, Dictionary<string, string>> TaskOwners = new Dictionary<string, Dictionary<string, string>>();  
    }
}
