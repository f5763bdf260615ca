/*
 * Drives a comparative analysis to a new document state. ChangeDocStateInternal finds the step
 * option for the posted target state, saves the view values and the document, and asks the
 * tendering service whether every quoted item on the comparative map is filled. It may then stop
 * at an approval-workflow confirmation modal; otherwise it calls ChangeDoc with "OK". ChangeDoc,
 * whose name is stored as the model's callback action, reruns the approval validations and calls
 * ChangeState, which sets the state, saves and, on "Approved", finishes the total feedback.
 * CheckAnalysisCreationStateInternal asks the service whether analysis creation has finished and,
 * once it has, redirects to the current step showing the comparative map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using BusinessLineSentences = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// The controller class for the 'ComparativeAnalysisEdit' UI
    /// </summary>
    public partial class ComparativeAnalysisEditController : ComparativeAnalysisEditControllerGenerated
    {
        /// <summary>
        /// Method responsible for actual change document state, generic means: operating in every step previously to changing document state
        /// </summary>
        protected override ActionResult ChangeDocStateInternal(FormCollection form)
        {
            // Set only when a matching team workflow hook has a redefined workflow; it makes the
            // method return the confirmation modal instead of changing state now.
            bool showConfirmationModal = false;

            // The postback arguments hold the target state name; keeping it on the model lets
            // ChangeDoc and ChangeState read it later, including after the modal round trip.
            Model.ChangeDocStatePostbackArguments.Value = this.PostBackArguments;
            Model.CallbackAction.Value = nameof(ChangeDoc);
            // A non-empty current URL always replaces the stored previous URL, while an empty one
            // is copied only when no previous URL exists yet.
            if ((this.Model.PreviousContextUrl == null) || (!string.IsNullOrEmpty(Model.CurrentUrl.Value)))
            {
                this.Model.PreviousContextUrl = this.Model.CurrentUrl;
            }

            // Stays null when no option matches, which skips the workflow-hook check below and
            // lets the change go ahead directly.
            StepMetaDataOptionModelValueNode stepMetaDataOptionModel = null;
            // A missing step, a step with no options or an empty target state throws a
            // configuration error. An option list with no matching option does not throw.
            if (this.CurrentStep != null && this.CurrentStep.Options.HasValue && !string.IsNullOrEmpty(Model.ChangeDocStatePostbackArguments.Value))
            {
                var stepMetaDataOptionModelValueNode = this.CurrentStep.Options.Value;
                // Takes the first option whose NextDocStateName equals the posted state; posting
                // "Approved" selects the option that leads to "Approved".
                stepMetaDataOptionModel = stepMetaDataOptionModelValueNode.FirstOrDefault(o =>
                    o.Value.NextDocStateName.Value == this.Model.ChangeDocStatePostbackArguments.Value);
            }
            else
            {
                throw new Exception(
                    $"PPC Configuration Error: Could not find any option in step (unique name: '{this.CurrentStep?.StepUniqueName.Value}') with NextDocStateName equals to '{this.Model.ChangeDocStatePostbackArguments.Value}'.");
            }

            // Copies the posted analysis and business item line JSON values into the model so that
            // SaveInternal persists them before the service check runs.
            SaveAllValuesFromViewModel(ChangeDocStateviewModelsDataJSONStringAnalysisValues, ChangeDocStateviewModelsDataJSONStringBusinessItemLineValues);

            //Save the procedure document 
            SaveInternal();

            //Verify if every quoted item on comparativeMap is filled
            using (TenderingServiceClient service = new TenderingServiceClient())
            {

                // The request identifies the analysis by its unique identifier and carries the
                // current user context.
                ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessage comparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessage = new ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessage(CurrentUserContext);
                comparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessage.ComparativeAnalysisUID = this.Model.CurrentAnalysis.Value.UniqueIdentifier.Value;

                ComparativeMapVerifyIfAllQuotedItemsAreFilledResponseMessage response = service.ComparativeMapVerifyIfAllQuotedItemsAreFilled(comparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessage);

                // A null response counts as a pass. Only an explicit invalid result stops the
                // change, and by then the document has already been saved.
                if (response != null && !response.AllItemsAreValid)
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error,
                        BusinessLineSentences.TenderingMessages.ComparativeMapQuotedItemNotFilled.Value);
                    return new EmptyResult();
                }
            }

            // The hook lookup runs only when the chosen option names a workflow hook and the team
            // has at least one approval workflow hook.
            if (stepMetaDataOptionModel != null && stepMetaDataOptionModel.HasValue &&
                stepMetaDataOptionModel.Value.WorkflowHook.HasValue && Model.Team.HasValue && Model.Team.Value != null && this.Model.Team.Value.ApprovalWorkflowHooks.HasValue && this.Model.Team.Value.ApprovalWorkflowHooks.Value.Any())
            {
                var procedureWorkflowHookModelValueNodes = this.Model.Team.Value.ApprovalWorkflowHooks.Value;
                if (procedureWorkflowHookModelValueNodes != null && procedureWorkflowHookModelValueNodes.ChildNodesCount > 0)
                {
                    foreach (var procedureWorkflowHookModelValueNode in procedureWorkflowHookModelValueNodes)
                    {
                        // Hooks are matched by name, and the first match ends the loop either way.
                        if (procedureWorkflowHookModelValueNode.Value.ProcedureHookName.Value ==
                            stepMetaDataOptionModel.Value.WorkflowHook.Value.WorkflowName.Value)
                        {
                            // A matching hook with no redefined workflow ends the search without a
                            // modal, so the change continues through ChangeDoc("OK").
                            if (!procedureWorkflowHookModelValueNode.Value.RedefinedWorkflow.HasValue)
                                break;
                            // These model values carry the hook name, the redefined workflow
                            // identifier and the document type into the confirmation support view.
                            Model.ProcedureHookName.Value = procedureWorkflowHookModelValueNode.Value.ProcedureHookName;
                            Model.ApprovalWorkflowUniqueIdentifier.Value = procedureWorkflowHookModelValueNode.Value.RedefinedWorkflow.Value.UniqueIdentifier;
                            Model.DocumentType.Value = Model.CurrentStep.Value.DocTypeName.Value;
                            showConfirmationModal = true;
                            break;
                        }
                    }
                    if (showConfirmationModal)
                    {
                        // The modal replaces the state change here; ChangeDoc, stored as the
                        // callback action above, completes it later.
                        return this.CreateApprovalWorkflowConfirmationModalSupportView("ComparativeAnalysisEditContinueWithTaskAlertsSupport");
                    }
                }
            }

            // No modal is needed, so the change continues at once along the confirmed path.
            return this.ChangeDoc("OK");
        }

        /// <summary>
        /// Change Document state
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public ActionResult ChangeDoc(string state)
        {
            // Any value other than "OK" returns an empty result without saving or changing state.
            if (state == "OK")
            {
                // Values are saved again because ChangeDoc is also reached on its own as the
                // callback action, not only from ChangeDocStateInternal.
                SaveAllValuesFromViewModel(ChangeDocStateviewModelsDataJSONStringAnalysisValues, ChangeDocStateviewModelsDataJSONStringBusinessItemLineValues);

                bool continueWithApproval = true;
                bool hasNonZeroValidQuantity = true;

                // The extra validation runs only when approving, the connect service flag is
                // active and the analysis is not a budget group analysis.
                if (PostBackArguments == "Approved" &&
                    CurrentUserContext.SessionResourceProvider.FenlalioConnectServiceIsActive &&
                    !(Model.IsBudgetGroupComparativeAnalysis.HasValue && Model.IsBudgetGroupComparativeAnalysis.Value.Value))
                {
                    // Clearing messages first means the later error check sees only messages from
                    // this validation run.
                    Messages.Clear();

                    continueWithApproval = ValidateComparativeAnalysis(out hasNonZeroValidQuantity);
                }

                // The only case skipped is a failed validation that still has a non-zero valid
                // quantity. Both flags start true, so when validation is skipped the change goes
                // ahead.
                if (continueWithApproval || hasNonZeroValidQuantity ==
                    false) //Jump this condition if continueWithApproval is false and hasNonZeroValidQuantity == true
                {
                    // When the hasValidQuantities field is false the method ends with no state
                    // change.
                    if (this.hasValidQuantities)
                    {
                        // Budget group analyses change state at once and skip the award-by-article
                        // checks.
                        if (Model.IsBudgetGroupComparativeAnalysis.HasValue &&
                            Model.IsBudgetGroupComparativeAnalysis.Value.Value)
                        {
                            ChangeState(Model.ChangeDocStatePostbackArguments.Value);
                            return new EmptyResult();
                        }

                        // The award-by-article check applies only when the current step has that
                        // action enabled.
                        var actionMetaDataOptionModel =
                            Model.CurrentStep.Value.GetActionByName(ActionTypeName
                                .ComparativeAnalysisAwardByArticle);
                        if (actionMetaDataOptionModel != null && actionMetaDataOptionModel.Enabled.HasValue &&
                            actionMetaDataOptionModel.Enabled.Value.Value)
                        {
                            //VALIDATION TO CHECK IF AWARDS BY ARTICLE ARE REALLY BY ARTICLE
                            if (Model.ChangeDocStatePostbackArguments.Value == "Approved" &&
                                !Model.AwardsByArticle.Value.Value)
                            {
                                // This check applies to approval without awards by article. A
                                // false result reruns validation and may change state; a true
                                // result shows the award-by-article error and stops.
                                if (!VerifyExistenceOfDifferentProposalArticlesSelected())
                                {
                                    //Repeat validation to certify that nothing changed
                                    this.ValidateComparativeAnalysis(out hasNonZeroValidQuantity);

                                    // A non-zero valid quantity on the second pass stops without
                                    // changing state.
                                    if (hasNonZeroValidQuantity)
                                    {
                                        return new EmptyResult();
                                    }

                                    // Error messages open the validations confirmation support
                                    // view for the target state instead of changing it.
                                    if (this.Messages.Any(obj => obj.MessageType == MessageType.Error))
                                    {
                                        // The button serves only as the owner element that the
                                        // trigger needs in order to render.
                                        MVCViewButton btnConfirm = new MVCViewButton(null);
                                        btnConfirm.Controller = this;
                                        MVCViewElement element = btnConfirm;
                                        MVCViewElementOpenSupportViewTrigger displayConfirmationSupportViewTrigger = this.CreateValidationsConfirmationSupportViewTrigger(Model.ChangeDocStatePostbackArguments.Value);

                                        using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                                        {
                                            // The trigger output is wrapped in a script tag so
                                            // that the browser runs it.
                                            writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                                            displayConfirmationSupportViewTrigger.Render(element, writer, "");
                                            writer.Write("</script>");
                                        }

                                        return new EmptyResult();
                                    }

                                    // No errors remain, so the target state is applied directly.
                                    ChangeState(Model.ChangeDocStatePostbackArguments.Value);
                                    return new EmptyResult();
                                }
                                else
                                {
                                    AddMessageToPanel(MessageType.Error,
                                        BusinessLineSentences.TenderingMessages.ComparativeAnalysisEditAwardByArticleValidation.Value);
                                    return new EmptyResult();
                                }
                            }
                        }

                        // This point is reached when award by article is disabled, the target is
                        // not "Approved", or AwardsByArticle is already true.
                        ChangeState(Model.ChangeDocStatePostbackArguments.Value);
                    }
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult CheckAnalysisCreationStateInternal()
        {
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient service =
                new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.CheckComparativeAnalysisCreationStateRequestMessage
                    request = new AlneDex.BLTemplate.Services.Contracts.Tendering
                        .CheckComparativeAnalysisCreationStateRequestMessage(this.CurrentUserContext);
                request.ComparativeAnalysisId = this.Model.CurrentAnalysis.Value.Id.Value.Value;
                // Adds the business transaction process info for the current document from the
                // buyer side before the call is sent.
                ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request,
                    AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract.Buyer,
                    this.CurrentDocument, null);

                AlneDex.BLTemplate.Services.Contracts.Tendering.CheckComparativeAnalysisCreationStateResponseMessage
                    response = service.CheckComparativeAnalysisCreationState(request);
                this.Model.AnalysisCreationFinished.Value = response.ComparativeAnalysisCreationFinished;
            }

            // When creation is unfinished, only the model flag is updated and no message or
            // redirect follows.
            if (this.Model.AnalysisCreationFinished.Value.Value)
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info,
                    BusinessLineSentences.TenderingMessages
                        .ComparativeAnalysisCreationFinishedSuccess.Value);
                Dictionary<string, object> extraParameters = new Dictionary<string, object>();
                extraParameters.Add("ShowComparativeMap", true);
                // The ShowComparativeMap parameter makes the redirect open the current step for
                // this analysis with the comparative map shown.
                this.RedirectToStep(this.Model.CurrentStep.Value, this.Model.CurrentAnalysis.Value.UniqueIdentifier.Value, extraParameters);
            }

            return new EmptyResult();
        }

        #region ChangeState


        /// <summary>
        /// Change the state of the document
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public ActionResult ChangeState(String state)
        {
            // The state is set before OnDocumentChangedState and Save, so the handler sees the new
            // state and the save runs after the handler.
            this.Model.CurrentAnalysis.Value.State.Value = state;
            this.OnDocumentChangedState(state);
            this.Save();

            // The state is read back after saving, and only an exact, case-sensitive "Approved"
            // finishes the total feedback.
            if (this.Model.CurrentAnalysis.Value.State.Value.Equals("Approved"))
            {
                FinishComparativeAnalysisTotalFeedback();
            }

            return new EmptyResult();
        }
        #endregion
    }
}
