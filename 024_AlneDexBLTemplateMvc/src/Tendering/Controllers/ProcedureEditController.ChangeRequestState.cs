/*
 * Moves a procedure document to another state, with an optional stop for approval workflow
 * confirmation. ChangeRequestState first pushes the posted form into the view model and saves the
 * step. It then finds the current step's option whose next state matches the postback arguments.
 * If that option's workflow hook has a redefined workflow in the dossier team, hook, workflow and
 * document type go onto the model and a confirmation modal is returned. Otherwise
 * DoChangeRequestState runs at once. DoChangeBuyerDossierState chooses between two dossier
 * follow-ups based on the AnswerToMessage action's workflow sequence flag.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Constants;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.DataContracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.SearchEntities;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Action = System.Action;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region ChangeRequestState
        /// <summary>
        /// Changes the Procedure Document State
        /// </summary>
        private ActionResult ChangeRequestState(FormCollection frmData)
        {
            bool hasActionWorkFlow = false;
            Model.ChangeDocStatePostbackArguments.Value = PostBackArguments;
            // These model values are set before any early return, so they are already present when
            // the confirmation modal is shown.
            Model.ProcedureTeamTaskAlertsCallbackAction.Value = "DoChangeRequestState";

            Model.PreviousContextUrl = Model.CurrentUrl;

            // Saving happens before the validity check below, so posted data is kept even when the
            // request stops with an empty result.
            UpdateViewModelsData();
            SaveViewModelInStep();
            UpdateValueNodes(frmData);

            // Publishing is switched off on every state change request, whichever path follows.
            Model.PublishAction.Value = BooleanValueWrapper.FALSE.Value;

            // When the annual purchasing plan check fails, nothing changes state and an empty
            // result is returned.
            if (!FinishRequestFromAnnualPurchasingPlanIsValid())
                return new EmptyResult();

            StepMetaDataOptionModelValueNode stepOption = null;
            // The exception is thrown only when there is no current step, the step has no options,
            // or no target state was posted. A posted state that matches no option leaves
            // stepOption null, and the change proceeds without any workflow check.
            if (CurrentStep != null && CurrentStep.Options.HasValue && !string.IsNullOrEmpty(Model.ChangeDocStatePostbackArguments.Value))
            {
                // If several options lead to the same state, the first in the step's order is
                // used.
                stepOption = CurrentStep.Options.Value
                        .FirstOrDefault(o => o.NextDocStateName.Value == Model.ChangeDocStatePostbackArguments.Value);
            }
            else
            {
                throw new Exception(string.Format("PPC Configuration Error: Could not find any option in step (unique name: '{0}') with NextDocStateName equals to '{1}'.", CurrentStep != null ? CurrentStep.StepUniqueName.Value : null, Model.ChangeDocStatePostbackArguments.Value));
            }
            if (stepOption != null && stepOption.HasValue && stepOption.Value.WorkflowHook.HasValue)
            {
                //verificar se no team do procedimento existe o workflow deste hook
                var workflowHookRoot = Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.Value;
                // A team with no approval workflow hooks skips the search and goes straight to the
                // direct state change.
                if (workflowHookRoot != null && workflowHookRoot.ChildNodesCount > 0)
                {
                    foreach (var item in workflowHookRoot)
                    {
                        // A hook counts only when its name equals the option's workflow name and
                        // it has a redefined workflow. The loop stops at the first such hook.
                        if (item.Value.ProcedureHookName.Value == stepOption.Value.WorkflowHook.Value.WorkflowName.Value && item.Value.RedefinedWorkflow.HasValue)
                        {
                            //enviou para a confirmação do workflow
                            Model.ProcedureHookName.Value = item.Value.ProcedureHookName;
                            Model.ApprovalWorkflowUniqueIdentifier.Value = item.Value.RedefinedWorkflow.Value.UniqueIdentifier;
                            Model.DocumentType.Value = CurrentStep.DocTypeName.Value;

                            hasActionWorkFlow = true;
                            break;
                        }
                    }
                    //obriga a seleccionar o workflow
                    if (hasActionWorkFlow)
                    {
                        // The state is not changed on this path.
                        return CreateApprovalWorkflowConfirmationModalSupportView("ProcedureEditContinueWithTaskAlertsSupport");
                    }
                }
            }
            // Reached when there is no matching option, the option has no hook, or no team hook
            // matched.
            return DoChangeRequestState();
        }
        #endregion

        #region DoChangeRequest State
        /// <summary>
        /// Only the exact string "OK" triggers any work; any other value just returns an empty
        /// result.
        /// </summary>
        public ActionResult DoChangeBuyerDossierState(string state)
        {
            if (state.Equals("OK"))
            {
                StepMetaDataActionModelValueNode stepAction = null;
                if (CurrentStep != null && CurrentStep.Actions.HasValue)
                {
                    stepAction = CurrentStep.Actions.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(ActionTypeName.AnswerToMessage.ToString()));
                }
                else
                {
                    // Execution continues after the error message; stepAction stays null, so the
                    // dossier is still created below.
                    AddMessageToPanel(MessageType.Error, TenderingMessages.BuyerDossierEditApproveInternalCurrentStepError.Value);
                }
                if (stepAction != null && stepAction.HasValue && stepAction.Value.WorkflowHook.HasValue)
                {
                    // The redirect without finishing runs only when the flag is set and true. A
                    // false or unset flag, or a missing action or hook, leads to
                    // CreateDossierAndRedirect.
                    if (stepAction.Value.WorkflowHook.Value.UseWorkFlowSequence.Value.HasValue)
                    {
                        if (stepAction.Value.WorkflowHook.Value.UseWorkFlowSequence.Value.Value)
                        {
                            RedirecToBuyerDossierManagementWithoutFinishDossierAndCreateRequest();
                        }
                        else
                        {
                            CreateDossierAndRedirect();
                        }
                    }
                    else
                    {
                        CreateDossierAndRedirect();
                    }
                }
                else
                {
                    CreateDossierAndRedirect();
                }
            }
            // The same empty result is returned on every path, whichever branch ran.
            return new EmptyResult();
        }
        #endregion
    }
}
