/*
 * Handles the post that finishes editing a procedure request, in two gates. The action first makes
 * sure a model exists, applies the posted form, stores four JSON strings from the request in
 * controller fields and refreshes reference data. The first gate runs only if the model is already
 * valid: it calls the model's own check and, if that passes, a long list of field nodes, most of
 * them dates paired with a named ordering rule, and copies every failing node's messages into the
 * model. The second gate checks action credits and a before-action hook, then hands off to
 * FinishEditRequestInternal, runs the after-action hook and charges credits on success. Each
 * rejection re-renders the edit view for normal posts and returns an empty result for Ajax posts.
 */
#pragma warning disable 109


using System.Web.Mvc;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Mvc.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Storage;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extension;
using Fenlalio.CommonLibrary.MvcLib.Storage;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Client;
using Fenlalio.ReferenceData.Client.Extensions;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System.ComponentModel.DataAnnotations;
using System;
using Fenlalio.CommonLibrary.MvcLib.Tags;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Ações
    
        #region FinishEditRequest
        /// <summary>acção que valida a visualização</summary>
        [ProcedureEditFinishEditRequestAuthorizationAttribute()]
        public ActionResult FinishEditRequest(System.Web.Mvc.FormCollection frmData)
        {
            // The model is initialized here only when storage is off and no model exists. In every
            // other case the model already present is used as it is. The reads of Model that
            // follow, starting with IsValid, assume it is not null.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }            
            
            // This runs before the JSON values are captured and before any validity check, so
            // whatever it changes on the model is already in place when IsValid is read.
            this.UpdateValueNodes(frmData);
            // The four posted JSON strings are stored in instance fields instead of being passed
            // as arguments, so later steps of this request read them from the controller. They are
            // captured before the validity check, so they are set even when the request is then
            // rejected.
            _finishEditRequestViewModelsDataJSONStringBusinessItemValues = System.Convert.ToString(base.Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            _finishEditRequestViewModelsDataJSONPricelistLineValues = System.Convert.ToString(base.Request.Form["viewModelsDataJSONPricelistLineValues"]);
            _finishEditRequestViewModelsDataJSONStringEvaluation = System.Convert.ToString(base.Request.Form["viewModelsDataJSONStringEvaluation"]);
            _finishEditRequestviewModelsDataJSONLotValues = System.Convert.ToString(base.Request.Form["viewModelsDataJSONLotValues"]);

            // This runs on every post, valid or not, before the first IsValid check.
            MainFormUpdateReferenceDataVersionNorm();

            // The node checks below run only when the model already reports itself valid. A model
            // that is already invalid skips them and goes straight to the rejection branch at the
            // end of the method.
            if (this.Model.IsValid)
            {
                // The context collects nodes until the loop below has run, and it is disposed when
                // the using block ends. Every AddNode call and the hook at the end must stay
                // inside this block.
                using (var validationContext = new NodeValidationContext())
                {
                    // Nodes added without a second argument are registered with no rule name. The
                    // others pass a rule name as a string along with the node.
                    validationContext.AddNode(Model.CurrentRequest.Value.Name);
                    validationContext.AddNode(this.Model.CurrentRequestInvitations);
                    validationContext.AddNode(Model.CurrentRequest.Value.TimeZoneCode);
                    validationContext.AddNode(Model.CurrentRequest.Value.DefineLots, "DefineLotsAtLeastOneLot");
                    validationContext.AddNode(Model.CurrentRequest.Value.DueDateForVisits, "DueDateForVisitsLowerThanDueDateForReceivingReplies");
                    // One field can be registered many times with different rule names.
                    // DueDateForReceivingReplies has eight entries here, each naming a different
                    // rule. To add a constraint, add another AddNode call for the same node
                    // instead of changing an existing one.
                    validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterOrEqualThanStartDateTime");
                    validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterOrEqualThanDueDateForReceivingClarifications");
                    validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterOrEqualThanDueDateForReceivingObjections");
                    validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterThanDeadline2SubmitClarificationsAboutFinalSpec");
                    validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterThanInvitationPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterThanDeadline2ReplyClarificationsAboutFinalSpecs");
                    validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterThanPublicAnnouncementForPreQualificationPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterThanDeadlineToReplyClarificationsAboutDraftSpecifications");
                    validationContext.AddNode(Model.CurrentRequest.Value.ExpectedAwardDate, "greaterOrEqualThanDueDateForReceivingReplies");
                    validationContext.AddNode(Model.CurrentRequest.Value.NationalOfficialPublishingDate, "lowerOrEqualThanRequestPlatformPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.InternationalOfficialPublishingDate, "lowerOrEqualThanRequestPlatformPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingClarifications, "greaterOrEqualThanStartDateTime");
                    validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingClarifications, "lowerOrEqualThanDueDateForReceivingReplies");
                    validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingObjections, "greaterOrEqualThanStartDateTime");
                    validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingObjections, "greaterOrEqualThanDueDateForReceivingClarifications");
                    validationContext.AddNode(Model.CurrentRequest.Value.RequestPlatformPublishingDate);
                    validationContext.AddNode(Model.CurrentRequest.Value.NationalOfficialPublishingDateBOEBOP, "lowerOrEqualThanRequestPlatformPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeliveryExecutionStartDate);
                    validationContext.AddNode(Model.CurrentRequest.Value.DeliveryExecutionEndDate, "greaterOrEqualThanDeliveryExecutionStartDate");
                    // Nodes come from Model.Auction as well as Model.CurrentRequest. Both are read
                    // through Value with no HasValue guard, unlike the e-auction block further
                    // down.
                    validationContext.AddNode(Model.Auction.Value.MinimumPercentage);
                    validationContext.AddNode(Model.Auction.Value.MaximumPercentage);
                    validationContext.AddNode(Model.Auction.Value.AuctionEndDateTime, "greaterOrEqualThanAuctionStartDateTime");
                    validationContext.AddNode(Model.Auction.Value.AuctionPublishingDate, "greaterOrEqualThanAuctionEndDateTime");
                    validationContext.AddNode(Model.CurrentRequest.Value.PublicAnnouncementPublishingDate, "greaterThanShortlistApprovalDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.PublicAnnouncementPublishingDate, "lowerThanDeadlineToSubmitClarificationsAboutReplies");
                    validationContext.AddNode(Model.CurrentRequest.Value.PublicAnnouncementPublishingDate, "equalsDraftDocumentsPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.PublicAnnouncementForPreQualificationPublishingDate, "greaterOrEqualThanStartDateTime");
                    validationContext.AddNode(Model.CurrentRequest.Value.LegalAnnouncementPublishingDate, "lowerThanThanOfficialStartDateForSelectionProcess");
                    validationContext.AddNode(Model.CurrentRequest.Value.InvitationPublishingDate, "equalsDraftDocumentsPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToShowInterest, "greaterThanPublicAnnouncementForPreQualificationPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.TargetDateForReplyRegistration, "lowerThanContractSignatureDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitClarificationsAboutReplies, "greaterThanDraftDocumentsPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitClarificationsAboutReplies, "greaterThanPublicAnnouncementForPreQualificationPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitClarificationsAboutReplies, "lowerOrEqualThanDeadlineToMakeAmendments");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitClarificationsAboutReplies, "lowerThanDeadlineToReplyClarificationsAboutDraftSpecifications");
                    validationContext.AddNode(Model.CurrentRequest.Value.RiskAssessmentMeetingDate, "lowerThanDeadline2SubmitClarificationsAboutFinalSpecs");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToMakeAmendments, "lowerOrEqualThanDueDateForReceivingReplies");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToMakeAmendments, "greaterThanInvitationPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToMakeAmendments, "greaterThanDraftDocumentsPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToMakeAmendments, "lowerOrEqualThanDueDateForReceivingReplies");
                    validationContext.AddNode(Model.CurrentRequest.Value.RepliesListPublishingDate, "greaterThanOpeningRepliesDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.EvaluationReportPublishingDate, "greaterOrEqualThanRepliesListPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.EvaluationReportPublishingDate, "greaterThanOpeningRepliesDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitObjectionsToEvaluationReport, "greaterThanEvaluationReportPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.OfferAcceptancePublishingDate, "greaterThanDeadlineToSubmitObjectionsToEvaluationReport");
                    validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisionMeetingDate, "greaterThanDeadlineToSubmitObjectionsToEvaluationReport");
                    validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisioPublishingDate, "greaterThanAwardDecisionMeetingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisioPublishingDate, "greaterThanDeadlineToSubmitObjectionsToEvaluationReport");
                    validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisioPublishingDate, "AwardDecisioPublishingDateIsDateGreaterThanToday");
                    validationContext.AddNode(Model.CurrentRequest.Value.AwardExpeditionDate, "greaterThanEvaluationReportPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.ContractSignatureDate, "greaterThanAwardExpeditionDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.ContractSignatureDate, "greaterThanAwardDecisioPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.ContractSignatureDate, "greaterThanTargetDateForReplyRegistration");
                    validationContext.AddNode(Model.CurrentRequest.Value.ContractSignatureDate, "greaterThanDueDateForReceivingReplies");
                    validationContext.AddNode(Model.CurrentRequest.Value.ContractSignatureDate, "lowerOrEqualThanStartDateExecutionOfContract");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineForContractSubscription, "greaterOrEqualThanContractSignatureDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineForContractSubscription, "greaterThanOpeningRepliesDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.ContractWarrantyDeliveryDate, "greaterOrEqualThanContractSignatureDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.ContractWarrantyDeliveryDate, "greaterThanOfferAcceptancePublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.ContractWarrantyDeliveryDate, "greaterThanDeadlineForContractSubscription");
                    validationContext.AddNode(Model.CurrentRequest.Value.ContractWarrantyApprovalDateAndContractExecutionStartDate, "greaterOrEqualThanContractWarrantyDeliveryDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.StartDateExecutionOfContract, "greaterOrEqualThanContractSignatureDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.ExecutionOfContractTerm, "greaterOrEqualThanStartDateExecutionOfContract");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitDocuments, "greaterThanRepliesListPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.QualifyingRequirmentsReportPublishingDate, "greaterThanDeadlineToSubmitDocuments");
                    validationContext.AddNode(Model.CurrentRequest.Value.LotteryDate, "greaterThanDeadlineToShowInterest");
                    validationContext.AddNode(Model.CurrentRequest.Value.LotteryDate, "greaterOrEqualThanShortlistApprovalDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.LotteryPublication, "greaterOrEqualThanLotteryDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.LotteryPublication, "greaterThanShortlistApprovalDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.EligibilityDate, "greaterThanDeadlineToSubmitObjectionsToEvaluationReport");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToEvaluateInterestedSuppliers, "greaterThanOpeningRepliesDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.ShortlistReportPublishingDate, "greaterThanDeadlineToEvaluateInterestedSuppliers");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitShortlistReportObjections, "greaterThanShortlistReportPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.ShortlistApprovalDate, "greaterThanDeadlineToSubmitShortlistReportObjections");
                    validationContext.AddNode(Model.CurrentRequest.Value.ShortlistApprovalDate, "lowerThanPublicAnnouncementForPreQualificationPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DraftDocumentsPublishingDate, "equalsInvitationPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DraftDocumentsPublishingDate, "equalsPublicAnnouncementPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DraftDocumentsPublishingDate, "lowerThanContractSignatureDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.OfficialStartDateForSelectionProcess, "greaterThanDeadlineToReplyClarificationsAboutDraftSpecifications");
                    validationContext.AddNode(Model.CurrentRequest.Value.OfficialStartDateForSelectionProcess, "greaterThanDeadlineToSubmitClarificationsAboutReplies");
                    validationContext.AddNode(Model.CurrentRequest.Value.OfficialStartDateForSelectionProcess, "lowerThanRiskAssessmentMeetingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.OfficialStartDateForSelectionProcess, "lowerThanDeadline2SubmitClarificationsAboutFinalSpecs");
                    validationContext.AddNode(Model.CurrentRequest.Value.OfficialStartDateForSelectionProcess, "greaterThanDraftDocumentsPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitObjectionsToTheAccreditationReport, "greaterThanQualifyingRequirmentsReportPublishingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisioPublishingDate, "greaterThanAwardDecisionMeetingDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisioPublishingDate, "greaterThanDeadlineToSubmitObjectionsToEvaluationReport");
                    validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisionMeetingDate, "greaterThanDeadlineToSubmitObjectionsToEvaluationReport");
                    validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisionMeetingDate, "greaterThanOpeningRepliesDate");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToRequireSMELimitation, "lowerThanOfficialStartDateForSelectionProcess");
                    validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToReplyClarificationsAboutDraftSpecifications, "lowerThanOfficialStartDateForSelectionProcess");
                    validationContext.AddNode(Model.CurrentRequest.Value.FinalSpecificationsPublishingDateEstimate, "equalsToOfficialStartDateForSelectionProcess");
                    validationContext.AddNode(Model.CurrentRequest.Value.Deadline2SubmitClarificationsAboutFinalSpecs);
                    validationContext.AddNode(Model.CurrentRequest.Value.Deadline2ReplyClarificationsAboutFinalSpecs, "lowerOrEqualThanDeadlineToMakeAmendments");
                    // These four nodes are one level deeper, inside the SIIFIntegration value of
                    // the current request.
                    validationContext.AddNode(Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement);
                    validationContext.AddNode(Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode);
                    validationContext.AddNode(Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode);
                    validationContext.AddNode(Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType);
                    // WarrantyDocuments and CurrentRequestInvitations are added straight from the
                    // model, not from the current request, and carry no rule name.
                    validationContext.AddNode(this.Model.WarrantyDocuments);     

                    // E-auction nodes are registered only when both the current request and the
                    // e-auction request have a value. Otherwise these five checks are left out
                    // entirely and do not fail.
                    if (this.Model.CurrentRequest.HasValue && this.Model.CurrentEAuctionRequest.HasValue)
                    {
                        validationContext.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionStartDate, "EAuctionStartDateIsDateGreaterThanToday");
                        validationContext.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionEndDate, "greaterThanAuctionStartDateTime");
                        validationContext.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionEndDate, "EAuctionEndDateIsDateGreaterThanToday");
                        validationContext.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeInterval, "RequiredExtraTimeInterval");
                        validationContext.AddNode(Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime, "RequiredMaximumBidsExtraTime");
                    }

                    // This runs after the fixed list and while the context is still open, so any
                    // nodes it adds are in place before the loop visits validationContext.Nodes.
                    AddValidationNodesForFinishEditRequest();                                          

                    // The local named valid actually means a failure was found. It starts as the
                    // negation of Model.Validate(). So the node loop runs only when Validate()
                    // returns true. When Validate() returns false, the loop and the IsValid
                    // assignment below are both skipped, and IsValid keeps whatever value
                    // Validate() left it with.
                    var valid = !this.Model.Validate();
                    if (!valid)
                    {
                        bool validationResult;
                        foreach (var node in validationContext.Nodes)
                        {
                            // The loop does not stop at the first failure. Every node is
                            // validated, so the messages of all failing nodes end up on the model
                            // together.
                            validationResult=node.Validate();

                            // A node counts as a failure only if it fails and also carries
                            // messages. A node that fails with null ValidationMessages leaves the
                            // flag unchanged and adds nothing.
                            if (!validationResult && node.ValidationMessages != null)
                            {
                                valid = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // Example: with three nodes where only the second fails and has messages,
                        // the flag becomes true at the second node and stays true, so IsValid is
                        // set to false and only the second node's messages are added.
                        this.Model.IsValid = !valid;
                    }
                }
            }
            
            // IsValid is read again here because the node loop may have cleared it. This check
            // decides between running the action and rejecting the post.
            if (Model.IsValid)
            {
                // The empty result is the default. It is what an Ajax caller gets when the
                // before-action hook fails or credits are insufficient, because those branches
                // replace it only for non-Ajax posts.
                ActionResult result = new EmptyResult();
                // The credit check uses the bare key "ProcedureEdit.FinishEditRequest". The charge
                // further down prefixes the same key with ScreenCode.
                if (HasCreditsToPerformAction("ProcedureEdit.FinishEditRequest"))
                {
                    if (ExecuteBeforeActionMetaAction("FinishEditRequest"))
                    {
                        // The action's real work is delegated here, and its result becomes the
                        // response, replacing the empty default.
                        result = FinishEditRequestInternal(frmData);
                        // The after-action hook runs whenever the before-action hook passed,
                        // whether or not the action succeeded. Only the credit charge below
                        // depends on IsActionSuccesful.
                        ExecuteAfterActionMetaAction("FinishEditRequest");
                            if (IsActionSuccesful())
                            {
                                // The charged key is ScreenCode, a dot and the action key. For
                                // example, a ScreenCode of "PE" gives
                                // "PE.ProcedureEdit.FinishEditRequest". Credits are charged only
                                // after a successful action.
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".".ToString() + "ProcedureEdit.FinishEditRequest", "ProcedureEdit", "BusinessLine");
                            }
                    }
                    else
                    {
                            // The failure message is added to the model for every caller. Only
                            // non-Ajax posts get a rendered view that shows it.
                            AddExecuteBeforeActionFailedMessage("FinishEditRequest");
                        
                        if (!Request.IsAjaxRequest())
                        {

                            // Elements are initialized again before rendering, so the view is
                            // rebuilt around the current model instead of a bare one.
                            InitializeElements();

                            //Repopulate stuff
                            result = View(ViewName, Model);
                        }   
                    }
                }
                else
                {
                    // This is the same pattern as a failed before-action hook: a message for every
                    // caller, and a re-rendered view only for non-Ajax posts.
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        
                        InitializeElements();

                        //Repopulate stuff
                        result = View(ViewName, Model);
                    }   
                }    
                
                // This returns the action's result, a re-rendered view, or the empty default,
                // depending on which branch above ran.
                return result;

            }
            else
            {
                    // An invalid Ajax post gets an empty response. Its validation messages stay on
                    // the model and are not rendered.
                    if(Request.IsAjaxRequest())
                    {
                        return new EmptyResult(); 
                    }

                    //Repopulate stuff
                    InitializeElements();
                    // An invalid normal post re-renders the same view with the model, which now
                    // carries the collected validation messages.
                    return View(ViewName, Model);
            }
        }
                #endregion
        #endregion                                                                  
    }
    
    
}
#pragma warning restore 109
