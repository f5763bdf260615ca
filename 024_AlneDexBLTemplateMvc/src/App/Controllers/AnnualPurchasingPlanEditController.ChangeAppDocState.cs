/*
 * Handles the change-document-state and related plan actions for the annual purchasing plan
 * editor, working on the shared Model and CurrentStep. ValidationListConfirmPlanInternal reads the
 * active action type and dispatches to the matching handler, including ChangeAppDocState.
 * ChangeAppDocState finds the current step's ChangeDocumentState action and resolves team approval
 * workflow hooks. With a redefined workflow it stores the hook data, raises a tendering event and
 * returns a confirmation modal. Otherwise it finishes the plan at once or passes "OK" to
 * DoChangeAppState, which changes the document state or finishes the plan and saves.
 * HandleTeamApprovalWorkflows trims the team's hook list to hooks that carry a redefined workflow.
 */
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Messages;
using System.Web.Security;
using Fenlalio.CommonLibrary.DocumentsManager;
using Json = Newtonsoft.Json.JsonConvert;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Services;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewModels;
    using Helpers;
    using App.Models;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Helpers;
    using AlneDex.Mvc.Marketplace.Security;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Search;
    using AlneDex.Mvc.Marketplace.App.Models.Generated;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
    using AlneDex.Mvc.Marketplace.Workflow.Models.Generated;
    using Fenlalio.CommonLibrary.Converters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Security.Authorization;
    using Fenlalio.CommonLibrary.Common.Generated;
    using System.Resources;
    using AlneDex.Services.Marketplace;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Archive.Client.Services;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services;
    using System.Web;
    using Fenlalio.CommonLibrary.SOA.Messages;
    using Fenlalio.CommonLibrary.Utils;
    using System.Data.Common;
    using System.Data;
    using Fenlalio.CommonLibrary.MetaModels.Data;
    using ProcurementProcedureDocuments.MetaModel;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.BLTemplate.Mvc.App.Models.Generated;
    using Newtonsoft.Json.Linq;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.DataSheetManager;
    using Fenlalio.CommonLibrary.MetaModels.Exceptions;

    /// <summary>
    /// Controller class for AnnualPurchasingPlanEditController
    /// </summary>
    /// <remarks>
    /// Use this file to customize the controller.
    /// </remarks>
    /// <seealso cref="AnnualPurchasingPlanEditControllerGenerated"/>
    public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
    {

        /// <summary>
        /// Returns one of three results: a confirmation modal when a matching hook has a redefined
        /// workflow, an empty result after finishing the plan directly, or the result of
        /// DoChangeAppState. For example, if the team has hooks but none matches the action's
        /// workflow name, the code reaches state = "OK". DoChangeAppState then finds the same
        /// action, sees its WorkflowHook set, and runs the state change instead of a finish.
        /// </summary>
        private ActionResult ChangeAppDocState(FormCollection frmData)
        {
            // Set before any branch, so the callback name is stored in the model whichever path is
            // taken, including the modal path.
            Model.AnnualPurchasingPlanTaskAlertsCallbackAction.Value = "DoChangeAppState";

            // Default result; DoChangeAppState acts only on exactly "OK", so this value yields an
            // empty result with only panel messages added.
            string state = "NOT OK";
            StepMetaDataActionModelValueNode callChangeState = null;
            // With no step or no actions, callChangeState stays null. The user then gets this
            // error and also the warning added in the final else.
            if (CurrentStep != null && CurrentStep.Actions.HasValue)
                callChangeState = CurrentStep.Actions.Value.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.ChangeDocumentState.ToString());
            else
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.BuyerDossierEditApproveInternalCurrentStepError.Value);

            // Everything below requires the step to define a ChangeDocumentState action; otherwise
            // only the warning is shown.
            if (callChangeState != null && callChangeState.HasValue)
            {
                //Resolve Workflow hooks
                if (callChangeState.Value.WorkflowHook.HasValue && Model.UsingTeams.Value.HasValue && Model.UsingTeams.Value.Value)
                {
                    // Null-safe walk down plan, team and hook list; any missing level gives null,
                    // which takes the direct-finish branch below.
                    var approvalWorkflowHook = Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.Team.HasValue
                        && Model.CurrentAnnualPurchasingPlan.Value.Team.Value.ApprovalWorkflowHooks.HasValue ? Model.CurrentAnnualPurchasingPlan.Value.Team.Value.ApprovalWorkflowHooks.Value : null;

                    // A missing or empty hook list counts as "no team workflow", so the plan is
                    // finished immediately rather than routed through approval.
                    if (approvalWorkflowHook != null && approvalWorkflowHook.ChildNodesCount > 0)
                    {
                        var hookFound = false;
                        foreach (var hook in approvalWorkflowHook)
                        {
                            // Hooks are matched by name against the action's workflow. The loop
                            // stops at the first name match even when that hook has no redefined
                            // workflow, leaving hookFound false.
                            if (hook.Value.ProcedureHookName.Value == callChangeState.Value.WorkflowHook.Value.WorkflowName)
                            {
                                if (hook.Value.RedefinedWorkflow.HasValue)
                                {
                                    // These model values hold the matched hook's name, its
                                    // redefined workflow id and the step's document type.
                                    Model.ProcedureHookName.Value = hook.Value.ProcedureHookName.Value;
                                    Model.ApprovalWorkflowUniqueIdentifier.Value = hook.Value.RedefinedWorkflow.Value.UniqueIdentifier.Value;
                                    Model.DocumentType.Value = CurrentStep.DocTypeName.Value;

                                    hookFound = true;
                                }
                                break;
                            }
                        }

                        if (hookFound)
                        {
                            // The using block disposes the tendering client once the event has
                            // been sent.
                            using (var client = new Services.Contracts.Tendering.TenderingServiceClient())
                            {
                                var msg = new Services.Contracts.Tendering.AddEventToPotRequestMessage(CurrentUserContext);
                                msg.EventId = "BusinessLine.App.AnnualPurchasingPlanEditController.PAAWorkflowApproval";

                                client.AddEventToPot(msg);
                            }

                            // The state change is not performed here; only the confirmation modal
                            // is returned.
                            return CreateApprovalWorkflowConfirmationModalSupportView("AnnualPurchasingPlanEditContinueWithTaskAlertsSupport");
                        }
                    }
                    else
                    {
                        // Team workflows are in use but define no hooks, so the plan is finished
                        // and saved as FinishAPP.
                        OnDocumentExecutedAction(ActionTypeName.FinishAPP);
                        Save(true, BusinessLineSentences.AnnualPurchasingPlanMessages.FinishedSuccessfully.Value, ActionTypeName.FinishAPP);
                        return new EmptyResult();
                    }
                }
                else
                {
                    // Reached when the action has no workflow hook or the model does not use
                    // teams. The plan is finished directly.
                    OnDocumentExecutedAction(ActionTypeName.FinishAPP);
                    Save(true, BusinessLineSentences.AnnualPurchasingPlanMessages.FinishedSuccessfully.Value, ActionTypeName.FinishAPP);
                    return new EmptyResult();
                }

                // Only reached when hooks exist but none matched with a redefined workflow.
                state = "OK";
            }
            else
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.BuyerDossierEditApproveInternalActionError.Value);

            return DoChangeAppState(state);
        }

        /// <summary>
        /// The ChangeDocumentState action is looked up again from CurrentStep rather than received
        /// as a parameter. Any state other than "OK" returns an empty result with no save.
        /// </summary>
        public ActionResult DoChangeAppState(string state)
        {
            if (state.Equals("OK"))
            {
                StepMetaDataActionModelValueNode callChangeState = null;
                if (CurrentStep != null && CurrentStep.Actions.HasValue)
                    callChangeState = CurrentStep.Actions.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(ActionTypeName.ChangeDocumentState.ToString()));
                else
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.BuyerDossierEditApproveInternalCurrentStepError.Value);

                // The presence of a workflow hook on the action selects a document state change
                // instead of a plain finish.
                if (callChangeState != null && callChangeState.HasValue && callChangeState.Value.WorkflowHook.HasValue)
                {
                    // The state change uses the postback arguments held in the model, then saves
                    // under ChangeDocumentState.
                    OnDocumentChangedState(Model.ChangeDocStatePostbackArguments.Value);
                    Save(true, BusinessLineSentences.AnnualPurchasingPlanMessages.FinishedSuccessfully.Value,
                            ActionTypeName.ChangeDocumentState);
                }
                else
                {
                    // No hook, or no action found: the plan is finished as FinishAPP, as in the
                    // direct branches of ChangeAppDocState.
                    OnDocumentExecutedAction(ActionTypeName.FinishAPP);

                    Save(true, BusinessLineSentences.AnnualPurchasingPlanMessages.FinishedSuccessfully.Value, ActionTypeName.FinishAPP);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Replaces the team's hook collection with a new one holding only the hooks whose
        /// RedefinedWorkflow is set. For example, three hooks of which one lacks a redefined
        /// workflow leave two. Nothing changes if plan, team or hook list is missing.
        /// </summary>
        private void HandleTeamApprovalWorkflows()
        {
            if (Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.Team.HasValue
                && Model.CurrentAnnualPurchasingPlan.Value.Team.Value.ApprovalWorkflowHooks.HasValue)
            {
                var workflows = new NodeBase<ProcedureWorkflowHookModelValueNode>();
                workflows.AddRange(Model.CurrentAnnualPurchasingPlan.Value.Team.Value.ApprovalWorkflowHooks
                    .Value.Where(hook => hook.Value.RedefinedWorkflow.HasValue));

                Model.CurrentAnnualPurchasingPlan.Value.Team.Value.ApprovalWorkflowHooks.Value = workflows;
            }
        }

        /// <summary>
        /// Adds the "required first save" warning to the panel and returns no content.
        /// </summary>
        public ActionResult WarningMessageAction()
        {
            AddMessageToPanel(MessageType.Warning, BusinessLineSentences.AnnualPurchasingPlanMessages.requiredFirstSave.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Dispatches the confirm-plan postback to one of five handlers according to the model's
        /// active action type.
        /// </summary>
        protected override ActionResult ValidationListConfirmPlanInternal(FormCollection frmData)
        {
            if (Model.ActionTypeActive != null && Model.ActionTypeActive.HasValue)
            {
                try
                {
                    // The stored value is cast to ActionTypeName. A value matching none of the
                    // five checks below falls through to the empty result.
                    ActionTypeName postBackName = (ActionTypeName)Model.ActionTypeActive.Value.Value;
                    if (postBackName == ActionTypeName.FinishAPP)
                        return FinishAPP();
                    if (postBackName == ActionTypeName.PublishAPP)
                        return PublishAPP();
                    if (postBackName == ActionTypeName.SavePAA)
                        return SavePAA();
                    if (postBackName == ActionTypeName.SavePAA_Proceed)
                        return SaveProceedPAA();
                    if (postBackName == ActionTypeName.ChangeDocumentState)
                        return ChangeAppDocState(frmData);


                }
                catch (Exception exception)
                {
                    // Exceptions from any dispatched action are logged and then passed on, so the
                    // client does not receive an empty result for a failed action.
                    LogHelper.Instance.Error(exception);
                    throw;
                }
            }

            // Also reached for an unhandled action type.
            return new EmptyResult();
        }   
    }
}
