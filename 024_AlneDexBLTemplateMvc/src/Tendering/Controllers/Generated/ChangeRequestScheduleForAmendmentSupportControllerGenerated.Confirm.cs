/*
 * Handles the posted Confirm form for the schedule of the current amendment. It first makes sure a
 * model exists, writes the posted values into it and refreshes its reference data version. It then
 * validates the whole model tree, followed by a list of schedule date nodes, each paired with a
 * named rule. Only a model that is still valid then passes the credit check and the before-action
 * hook on its way to ConfirmInternal, and the after-action hook and credit charge follow. Every
 * failure path returns an empty result for AJAX requests, or otherwise re-renders the screen view
 * with the model and its messages.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.DataSheetManager;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for action group ChangeRequestScheduleForAmendmentSupport. Base class for ChangeRequestScheduleForAmendmentSupportController where user actions are implemented
    /// </summary>
    public abstract partial class ChangeRequestScheduleForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> 
    {


        /// <summary>
        /// Default action Confirm which should implement screen logic
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            // A new model is built only when model storage is off and no model is present yet.
            // When storage is on, the current Model is used as it stands.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // The posted form values are copied into the model's value nodes before any validation
            // runs, so every check below sees what the user submitted rather than the previous
            // values.
            this.UpdateValueNodes(frmData);
            // Runs after the form values are applied and before validation, so whatever it changes
            // on the model is already in place when the rules are checked.
            MainFormUpdateReferenceDataVersionNorm();

            // This whole validation block is skipped if the model is already invalid at this
            // point, for example because applying the form values flagged a node. Control then
            // falls straight to the invalid branch below.
            if (Model.IsValid)
            {
                // The context only collects nodes for the per-node checks further down, and the
                // using block disposes it once those checks are done.
                using (NodeValidationContext context = new NodeValidationContext())
                {
                    // A node added without a rule name, as Id and Schedule are here, is still
                    // collected into context.Nodes and validated in the loop below.
                    context.AddNode((INode)Model.CurrentAmendment.Value.Id);
                    context.AddNode((INode)Model.CurrentAmendment.Value.Schedule);
                    // Each call pairs a date node with a rule name string. The same node can be
                    // registered several times, once per rule, as OpeningRepliesDate is here with
                    // three comparisons against other schedule dates.
                    context.AddNode((INode)Model.CurrentAmendment.Value.OpeningRepliesDate, "greaterThanDueDateForReceivingReplies");
                    context.AddNode((INode)Model.CurrentAmendment.Value.OpeningRepliesDate, "greaterThanDeadlineToShowInterest");
                    context.AddNode((INode)Model.CurrentAmendment.Value.OpeningRepliesDate, "greaterOrEqualThanDeadlineToSubmitClarificationsAboutReplies");
                    // Rule names starting with "required" are mixed in among the date comparisons.
                    // A single node such as DueDateForReceivingReplies carries both its presence
                    // rule and ten ordering rules against other dates.
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingReplies, "requiredDueDateForReceivingReplies");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterOrEqualThanStartDateTime");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterOrEqualThanDueDateForReceivingClarifications");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterOrEqualThanDueDateForReceivingObjections");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterThanDeadline2SubmitClarificationsAboutFinalSpec");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterThanInvitationPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterThanDeadline2ReplyClarificationsAboutFinalSpecs");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterThanPublicAnnouncementForPreQualificationPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterThanDraftDocumentsPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterThanDeadlineToReplyClarificationsAboutDraftSpecifications");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingClarifications, "greaterOrEqualThanStartDateTime");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingClarifications, "lowerOrEqualThanDueDateForReceivingReplies");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingObjections, "greaterOrEqualThanStartDateTime");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateForReceivingObjections, "greaterOrEqualThanDueDateForReceivingClarifications");
                    // DeliveryExecutionStartDate is registered with no rule, while the end date on
                    // the next line is compared against it with greaterOrEqual, so equal start and
                    // end dates are allowed by that rule name.
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeliveryExecutionStartDate);
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeliveryExecutionEndDate, "greaterOrEqualThanDeliveryExecutionStartDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.PublicAnnouncementPublishingDate, "greaterOrEqualThanStartDateTime");
                    context.AddNode((INode)Model.CurrentAmendment.Value.PublicAnnouncementPublishingDate, "greaterThanShortlistApprovalDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.PublicAnnouncementPublishingDate, "lowerThanDeadlineToSubmitClarificationsAboutReplies");
                    context.AddNode((INode)Model.CurrentAmendment.Value.PublicAnnouncementPublishingDate, "equalsDraftDocumentsPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.PublicAnnouncementForPreQualificationPublishingDate);
                    context.AddNode((INode)Model.CurrentAmendment.Value.InvitationPublishingDate, "equalsDraftDocumentsPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToShowInterest, "greaterThanPublicAnnouncementForPreQualificationPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.TargetDateForReplyRegistration, "lowerThanContractSignatureDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToSubmitClarificationsAboutReplies, "greaterThanDraftDocumentsPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToSubmitClarificationsAboutReplies, "greaterThanPublicAnnouncementForPreQualificationPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToSubmitClarificationsAboutReplies, "lowerOrEqualThanDeadlineToMakeAmendments");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToSubmitClarificationsAboutReplies, "lowerThanDeadlineToReplyClarificationsAboutDraftSpecifications");
                    context.AddNode((INode)Model.CurrentAmendment.Value.RiskAssessmentMeetingDate, "lowerThanDeadline2SubmitClarificationsAboutFinalSpecs");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToMakeAmendments, "lowerOrEqualThanDueDateForReceivingReplies");
                    context.AddNode((INode)Model.CurrentAmendment.Value.RepliesListPublishingDate, "requiredRepliesListPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.RepliesListPublishingDate, "greaterThanOpeningRepliesDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.EvaluationReportPublishingDate, "requiredEvaluationReportPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.EvaluationReportPublishingDate, "greaterOrEqualThanRepliesListPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.EvaluationReportPublishingDate, "greaterThanOpeningRepliesDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToSubmitObjectionsToEvaluationReport, "greaterThanEvaluationReportPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.OfferAcceptancePublishingDate, "greaterOrEqualThanEvaluationReportPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.AwardDecisionMeetingDate, "greaterThanDeadlineToSubmitObjectionsToEvaluationReport");
                    context.AddNode((INode)Model.CurrentAmendment.Value.AwardDecisionMeetingDate, "greaterThanOpeningRepliesDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.AwardDecisioPublishingDate, "greaterThanAwardDecisionMeetingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.AwardDecisioPublishingDate, "greaterThanDeadlineToSubmitObjectionsToEvaluationReport");
                    // Some rule names compare a date with today rather than with another schedule
                    // field, so the result of these checks can change from day to day even when
                    // the data does not.
                    context.AddNode((INode)Model.CurrentAmendment.Value.AwardDecisioPublishingDate, "AwardDecisioPublishingDateIsDateGreaterThanToday");
                    context.AddNode((INode)Model.CurrentAmendment.Value.AwardExpeditionDate, "greaterThanEvaluationReportPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ContractSignatureDate, "greaterThanAwardExpeditionDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ContractSignatureDate, "greaterThanAwardDecisioPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ContractSignatureDate, "greaterThanTargetDateForReplyRegistration");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ContractSignatureDate, "greaterThanDueDateForReceivingReplies");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ContractSignatureDate, "lowerOrEqualThanStartDateExecutionOfContract");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ContractSignatureDate, "ContractSignatureDateIsDateGreaterThanToday");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineForContractSubscription, "greaterOrEqualThanContractSignatureDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineForContractSubscription, "greaterThanOpeningRepliesDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ContractWarrantyDeliveryDate, "greaterOrEqualThanContractSignatureDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ContractWarrantyDeliveryDate, "greaterThanOfferAcceptancePublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ContractWarrantyDeliveryDate, "greaterThanDeadlineForContractSubscription");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ContractWarrantyApprovalDateAndContractExecutionStartDate, "greaterOrEqualThanContractWarrantyDeliveryDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ContractWarrantyApprovalDateAndContractExecutionStartDate, "ContractWarrantyApprovalDateAndContractExecutionStartDateIsDateGreaterThanToday");
                    context.AddNode((INode)Model.CurrentAmendment.Value.StartDateExecutionOfContract, "greaterOrEqualThanContractSignatureDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ExecutionOfContractTerm, "greaterOrEqualThanStartDateExecutionOfContract");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToSubmitDocuments, "greaterThanRepliesListPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToSubmitObjectionsToTheAccreditationReport, "greaterThanQualifyingRequirmentsReportPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.LotteryDate, "greaterThanDeadlineToShowInterest");
                    context.AddNode((INode)Model.CurrentAmendment.Value.LotteryDate, "greaterOrEqualThanShortlistApprovalDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.LotteryPublication, "greaterOrEqualThanLotteryDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.LotteryPublication, "greaterThanShortlistApprovalDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.EligibilityDate, "greaterOrEqualThanDeadlineToSubmitObjectionsToEvaluationReport");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToEvaluateInterestedSuppliers, "greaterOrEqualThanEligibilityDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToEvaluateInterestedSuppliers, "greaterThanOpeningRepliesDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ShortlistReportPublishingDate, "greaterThanDeadlineToEvaluateInterestedSuppliers");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToSubmitShortlistReportObjections, "greaterThanShortlistReportPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ShortlistApprovalDate, "greaterThanDeadlineToSubmitShortlistReportObjections");
                    context.AddNode((INode)Model.CurrentAmendment.Value.ShortlistApprovalDate, "lowerThanPublicAnnouncementForPreQualificationPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DraftDocumentsPublishingDate, "equalsInvitationPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DraftDocumentsPublishingDate, "lowerThanContractSignatureDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.OfficialStartDateForSelectionProcess, "greaterThanDeadlineToReplyClarificationsAboutDraftSpecifications");
                    context.AddNode((INode)Model.CurrentAmendment.Value.OfficialStartDateForSelectionProcess, "greaterThanDeadlineToSubmitClarificationsAboutReplies");
                    context.AddNode((INode)Model.CurrentAmendment.Value.OfficialStartDateForSelectionProcess, "lowerThanRiskAssessmentMeetingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.OfficialStartDateForSelectionProcess, "lowerThanDeadline2SubmitClarificationsAboutFinalSpecs");
                    context.AddNode((INode)Model.CurrentAmendment.Value.OfficialStartDateForSelectionProcess, "greaterThanDraftDocumentsPublishingDate");
                    context.AddNode((INode)Model.CurrentAmendment.Value.QualifyingRequirmentsReportPublishingDate, "greaterThanDeadlineToSubmitDocuments");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToSubmitObjectionsToEvaluationReport, "greaterThanEvaluationReportPublishingDate");
                    // The auction end date carries both a required rule and an ordering rule
                    // against the auction start date. The start date itself is not registered in
                    // this list.
                    context.AddNode((INode)Model.CurrentAmendment.Value.AuctionEndDateTime, "requiredAuctionEndDateTime");
                    context.AddNode((INode)Model.CurrentAmendment.Value.AuctionEndDateTime, "greaterOrEqualThanAuctionStartDateTime");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DueDateRenewingContract, "requiredDueDateRenewingContract");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToReplyClarificationsAboutDraftSpecifications, "lowerThanOfficialStartDateForSelectionProcess");
                    context.AddNode((INode)Model.CurrentAmendment.Value.FinalSpecificationsPublishingDateEstimate, "equalsToOfficialStartDateForSelectionProcess");
                    context.AddNode((INode)Model.CurrentAmendment.Value.Deadline2SubmitClarificationsAboutFinalSpecs);
                    context.AddNode((INode)Model.CurrentAmendment.Value.Deadline2ReplyClarificationsAboutFinalSpecs, "lowerOrEqualThanDeadlineToMakeAmendments");
                    context.AddNode((INode)Model.CurrentAmendment.Value.Deadline2ReplyClarificationsAboutFinalSpecs, "Deadline2ReplyClarificationsAboutFinalSpecsIsDateGreaterThanToday");
                    context.AddNode((INode)Model.CurrentAmendment.Value.DeadlineToRequireSMELimitation, "lowerThanOfficialStartDateForSelectionProcess");
                    // IsInScheduleModal is the only node added from the model itself rather than
                    // from CurrentAmendment, and it is registered without a rule name.
                    context.AddNode((INode)Model.IsInScheduleModal);
                    // Runs after the fixed list, so any nodes it adds are already in the context
                    // when the per-node loop below walks context.Nodes.
                    AddValidationNodesForConfirm();
                    // The whole model tree is validated first. failed holds the inverse of that
                    // result, so a tree that does not pass skips the per-node loop entirely.
                    bool failed = !((ITreeNode)Model).Validate();

                    if (!failed)
                    {
                        // result is reused for every node and only feeds the condition below, so
                        // its last value has no meaning after the loop.
                        bool result;
                        // The loop does not stop at the first failing node. It keeps going so that
                        // the messages from every failing node are gathered onto the model in one
                        // pass.
                        foreach (INode node in context.Nodes)
                        {
                            result = node.Validate();
                            // A node counts as failed only when Validate returns false and it also
                            // has a non-null ValidationMessages. A node that returns false with
                            // null messages neither sets failed nor adds anything to the model.
                            if (!result && node.ValidationMessages != null)
                            {
                                // failed then decides the model's IsValid once the loop has
                                // finished, so a single failing node with messages makes the whole
                                // model invalid even though the tree validation passed.
                                failed = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        ((ITreeNode)Model).IsValid = !failed;
                    }
                }
            }

            // IsValid is read again because the validation block above may have set it to false.
            if (Model.IsValid)
            {
                // The default is an empty result. It is replaced by ConfirmInternal's result on
                // the success path, or by the view when a gate fails on a non-AJAX request, so an
                // AJAX request that fails a gate gets an empty result.
                ActionResult result = new EmptyResult();
                // The credit check uses the key without the ScreenCode prefix. The charge made
                // after a successful action builds a separate key from ScreenCode, so the two
                // strings differ.
                if (HasCreditsToPerformAction("ChangeRequestScheduleForAmendmentSupport.Confirm"))
                {
                    // If the before-action hook returns false, neither ConfirmInternal nor the
                    // after-action hook runs, and no credit is charged.
                    if (ExecuteBeforeActionMetaAction("Confirm"))
                    {
                        // ConfirmInternal receives the same form data that was already applied to
                        // the model. Its result is what gets returned, whether or not the
                        // after-action hook or the success check passes.
                        result = ConfirmInternal(frmData);
                        // The after-action hook runs whether or not the action succeeded, and its
                        // return value is not used.
                        ExecuteAfterActionMetaAction("Confirm");
                        // Credit is charged only when the action reports success. The key becomes
                        // ScreenCode plus ".ChangeRequestScheduleForAmendmentSupport.Confirm", so
                        // a ScreenCode of "S1" gives
                        // "S1.ChangeRequestScheduleForAmendmentSupport.Confirm".
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestScheduleForAmendmentSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
                        }
                    }
                    else
                    {
                        // The failure message is added to the model in both cases. Only non-AJAX
                        // requests get the view re-rendered, and AJAX requests receive the empty
                        // result set earlier.
                        AddExecuteBeforeActionFailedMessage("Confirm");
                        if (!Request.IsAjaxRequest())
                        {
                            // The screen elements are initialized before the view is built, so the
                            // re-rendered page has what it needs alongside the model.
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    // The same handling as a failed before-action hook, except that the hook is
                    // never called because the credit check comes first.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                // At this point result is ConfirmInternal's output, the re-rendered view, or the
                // empty default.
                return result;
            }
            else
            {
                // For AJAX requests an invalid model produces an empty result. The validation
                // messages stay on the model and are not returned in this response.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    // Non-AJAX requests re-render the same view with the model, so the user sees
                    // the posted values together with the validation messages gathered above.
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }


    }
}
