/*
 * Handles the form post that asks for a change of state of a procedure document, inside a
 * generated partial of an abstract controller that edits a ProcedureEditModel. The single action
 * copies the posted form onto the model's value nodes, keeps four raw form strings in instance
 * fields and calls MainFormUpdateReferenceDataVersionNorm. While the model is still valid, it
 * registers a long list of model nodes in a NodeValidationContext, most of them with named rule
 * keys, and validates them after Model.Validate(). Only a model that stays valid reaches the
 * credit check, the before-action hook, ChangeDocStateRequestInternal and the after-action hook,
 * in that order, and the credit helper is called only after a success. The failing branches answer
 * an AJAX request with an empty result and a normal request with the re-rendered edit view.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Newtonsoft.Json.Linq;
using AlneDex.Services.Community.Contracts.Entities;
using Fenlalio.Translator.Services.Contracts.Entities;
using AlneDex.BusinessItemLibrary.MVC.Models;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {


                #region actions

                /// <summary>
                /// Change the state of the document.
                /// </summary>
                public ActionResult ChangeDocStateRequest(FormCollection frmData)
        {
                    // The model is built here only when it is missing and model storage is off.
                    // With storage enabled, this step is skipped whatever the state of Model.
                    if(!ModelStorageEnabled && Model == null)
                    {
                        InitializeModel();
                    }
                    // Posted values are copied into the model's value nodes first, so every check
                    // below sees the submitted data rather than what the model held before the
                    // post.
                    UpdateValueNodes(frmData);



                    // Four raw values are read straight from Request.Form by key, not through
                    // frmData, and are kept in instance fields rather than locals. This keeps them
                    // readable by other members of the same controller instance, for example once
                    // ChangeDocStateRequestInternal runs later in this method.
                    _changeDocStateRequestViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
                    _changeDocStateRequestViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
                    _changeDocStateRequestViewModelsDataJSONStringEvaluation = Convert.ToString(Request.Form["viewModelsDataJSONStringEvaluation"]);
                    _changeDocStateRequestviewModelsDataJSONLotValues = Convert.ToString(Request.Form["viewModelsDataJSONLotValues"]);

                    // This runs after the form values are applied and before any validation, so
                    // whatever it changes on the model is already in place when Model.IsValid is
                    // read below.
                    MainFormUpdateReferenceDataVersionNorm();


                    // Node validation runs only when the model is still valid after binding. If it
                    // is already marked invalid, the whole block is skipped without calling
                    // Model.Validate(), and the method falls through to the empty AJAX result or
                    // the re-rendered view.
                    if (Model.IsValid)
                    {
                        // The context gathers the nodes to check. It is disposed when this block
                        // ends, after the loop below has validated every registered node, so
                        // nothing from it is used further down.
                        using (var validationContext = new NodeValidationContext())
                        {
                            // Request-specific nodes are registered only when a current request
                            // exists. Without one, besides Model.Validate(), only the three
                            // dossier nodes after this block and whatever
                            // AddValidationNodesForChangeDocStateRequest adds take part.
                            if (Model.CurrentRequest.HasValue)
                            {
                                // Nodes added without a rule key go through the keyless AddNode
                                // overload. The code, name, invitations, time zone, schedule and
                                // dossier classification fields are registered this way.
                                validationContext.AddNode(Model.PCICode);
                                validationContext.AddNode(Model.CurrentRequest.Value.Name);
                                validationContext.AddNode(Model.CurrentRequestInvitations);
                                validationContext.AddNode(Model.CurrentRequest.Value.TimeZoneCode);
                                validationContext.AddNode(Model.CurrentRequest.Value.Schedule);
                                validationContext.AddNode(Model.CurrentDossier.Value.TypeOfContractCode);
                                validationContext.AddNode(Model.CurrentDossier.Value.SubTypeOfContractCode);
                                validationContext.AddNode(Model.CurrentDossier.Value.OnlyPublicity);
                                validationContext.AddNode(Model.CurrentDossier.Value.AwardedCompanyCode);
                                // From here on, most nodes are passed with a rule key as the
                                // second argument. A field that needs several checks is added once
                                // per key: OpeningRepliesDate, for example, is added four times,
                                // with keys naming DueDateForReceivingReplies,
                                // DeadlineToShowInterest,
                                // DeadlineToSubmitClarificationsAboutReplies and a today check.
                                validationContext.AddNode(Model.CurrentRequest.Value.DefineLots, "DefineLotsAtLeastOneLot");
                                validationContext.AddNode(Model.CurrentRequest.Value.OpeningRepliesDate, "greaterThanDueDateForReceivingReplies");
                                validationContext.AddNode(Model.CurrentRequest.Value.OpeningRepliesDate, "greaterThanDeadlineToShowInterest");
                                validationContext.AddNode(Model.CurrentRequest.Value.OpeningRepliesDate, "greaterOrEqualThanDeadlineToSubmitClarificationsAboutReplies");
                                validationContext.AddNode(Model.CurrentRequest.Value.OpeningRepliesDate, "OpeningRepliesDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForVisits, "DueDateForVisitsLowerThanDueDateForReceivingReplies");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForVisits, "DueDateForVisitsIsDateGreaterThanToday");
                                // DeadlineToRequireSMELimitation is registered with keys naming
                                // OfficialStartDateForSelectionProcess, InvitationPublishingDate,
                                // DraftDocumentsPublishingDate and
                                // DueDateForReceivingObservations, plus its own today key.
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToRequireSMELimitation, "lowerThanOfficialStartDateForSelectionProcess");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToRequireSMELimitation, "greaterThanInvitationPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToRequireSMELimitation, "greaterThanDraftDocumentsPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToRequireSMELimitation, "equalsToDueDateForReceivingObservations");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToRequireSMELimitation, "DeadlineToRequireSMELimitationIsDateGreaterThanToday");
                                // DueDateForReceivingReplies carries nine keys, more than any
                                // other field here. They name the start time, the clarification
                                // and objection deadlines, both final-spec deadlines, the
                                // invitation and pre-qualification publishing dates, the
                                // draft-spec reply deadline and today.
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterOrEqualThanStartDateTime");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterOrEqualThanDueDateForReceivingClarifications");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterOrEqualThanDueDateForReceivingObjections");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterThanDeadline2SubmitClarificationsAboutFinalSpec");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterThanInvitationPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterThanDeadline2ReplyClarificationsAboutFinalSpecs");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterThanPublicAnnouncementForPreQualificationPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "DueDateForReceivingRepliesIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterThanDeadlineToReplyClarificationsAboutDraftSpecifications");
                                // Date fields usually end with a key built from the field's own
                                // name plus IsDateGreaterThanToday, for example
                                // ExpectedAwardDateIsDateGreaterThanToday. Each such key therefore
                                // belongs only to the field it is added with.
                                validationContext.AddNode(Model.CurrentRequest.Value.ExpectedAwardDate, "greaterOrEqualThanDueDateForReceivingReplies");
                                validationContext.AddNode(Model.CurrentRequest.Value.ExpectedAwardDate, "ExpectedAwardDateIsDateGreaterThanToday");
                                // The national, international and BOEBOP official publishing dates
                                // are each registered with the same key,
                                // lowerOrEqualThanRequestPlatformPublishingDate.
                                validationContext.AddNode(Model.CurrentRequest.Value.NationalOfficialPublishingDate, "lowerOrEqualThanRequestPlatformPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.InternationalOfficialPublishingDate, "lowerOrEqualThanRequestPlatformPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingClarifications, "greaterOrEqualThanStartDateTime");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingClarifications, "lowerOrEqualThanDueDateForReceivingReplies");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingClarifications, "DueDateForReceivingClarificationsIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingObjections, "greaterOrEqualThanStartDateTime");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingObjections, "greaterOrEqualThanDueDateForReceivingClarifications");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingObjections, "DueDateForReceivingObjectionsIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.RequestPlatformPublishingDate, "RequestPlatformPublishingDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.NationalOfficialPublishingDateBOEBOP, "lowerOrEqualThanRequestPlatformPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeliveryExecutionStartDate, "DeliveryExecutionStartDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeliveryExecutionEndDate, "greaterOrEqualThanDeliveryExecutionStartDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeliveryExecutionEndDate, "DeliveryExecutionEndDateIsDateGreaterThanToday");
                                // The auction nodes come from Model.Auction rather than the
                                // request, but they are still registered inside the
                                // current-request branch. The percentage bounds are keyless, and
                                // the two dates carry keys naming AuctionStartDateTime and
                                // AuctionEndDateTime.
                                validationContext.AddNode(Model.Auction.Value.MinimumPercentage);
                                validationContext.AddNode(Model.Auction.Value.MaximumPercentage);
                                validationContext.AddNode(Model.Auction.Value.AuctionEndDateTime, "greaterOrEqualThanAuctionStartDateTime");
                                validationContext.AddNode(Model.Auction.Value.AuctionPublishingDate, "greaterOrEqualThanAuctionEndDateTime");
                                // PublicAnnouncementPublishingDate and InvitationPublishingDate
                                // both carry equalsDraftDocumentsPublishingDate.
                                // DraftDocumentsPublishingDate in turn carries
                                // equalsInvitationPublishingDate and
                                // equalsPublicAnnouncementPublishingDate, so the three dates are
                                // registered as one equality group, checked from every member.
                                validationContext.AddNode(Model.CurrentRequest.Value.PublicAnnouncementPublishingDate, "greaterThanShortlistApprovalDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.PublicAnnouncementPublishingDate, "lowerThanDeadlineToSubmitClarificationsAboutReplies");
                                validationContext.AddNode(Model.CurrentRequest.Value.PublicAnnouncementPublishingDate, "equalsDraftDocumentsPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.PublicAnnouncementForPreQualificationPublishingDate, "greaterOrEqualThanStartDateTime");
                                validationContext.AddNode(Model.CurrentRequest.Value.PublicAnnouncementForPreQualificationPublishingDate, "greaterOrEqualThanPublicAnnouncementPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.PublicAnnouncementForPreQualificationPublishingDate, "PublicAnnouncementForPreQualificationPublishingDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.InvitationPublishingDate, "equalsDraftDocumentsPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToShowInterest, "greaterThanPublicAnnouncementForPreQualificationPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToShowInterest, "DeadlineToShowInterestIsDateGreaterThanToday");
                                // TargetDateForReplyRegistration and ContractSignatureDate are
                                // registered against each other: lowerThanContractSignatureDate
                                // here and greaterThanTargetDateForReplyRegistration on the
                                // signature date. The pair is thus checked from both fields.
                                validationContext.AddNode(Model.CurrentRequest.Value.TargetDateForReplyRegistration, "lowerThanContractSignatureDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.TargetDateForReplyRegistration, "TargetDateForReplyRegistrationIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitClarificationsAboutReplies, "greaterThanDraftDocumentsPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitClarificationsAboutReplies, "greaterThanPublicAnnouncementForPreQualificationPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitClarificationsAboutReplies, "lowerOrEqualThanDeadlineToMakeAmendments");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitClarificationsAboutReplies, "lowerThanDeadlineToReplyClarificationsAboutDraftSpecifications");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitClarificationsAboutReplies, "DeadlineToSubmitClarificationsAboutRepliesIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.RiskAssessmentMeetingDate, "lowerThanDeadline2SubmitClarificationsAboutFinalSpecs");
                                validationContext.AddNode(Model.CurrentRequest.Value.RiskAssessmentMeetingDate, "RiskAssessmentMeetingDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToMakeAmendments, "lowerOrEqualThanDueDateForReceivingReplies");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToMakeAmendments, "greaterThanInvitationPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToMakeAmendments, "greaterThanDraftDocumentsPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToMakeAmendments, "DeadlineToMakeAmendmentsIsDateGreaterThanToday");
                                // From the replies list onward, the key names follow a timeline.
                                // RepliesListPublishingDate follows OpeningRepliesDate, the
                                // evaluation report follows the replies list, the objections
                                // deadline follows the report, and the offer acceptance and award
                                // decision dates follow the objections deadline.
                                validationContext.AddNode(Model.CurrentRequest.Value.RepliesListPublishingDate, "greaterThanOpeningRepliesDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.RepliesListPublishingDate, "RepliesListPublishingDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.EvaluationReportPublishingDate, "greaterOrEqualThanRepliesListPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.EvaluationReportPublishingDate, "greaterThanOpeningRepliesDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.EvaluationReportPublishingDate, "EvaluationReportPublishingDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitObjectionsToEvaluationReport, "greaterThanEvaluationReportPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitObjectionsToEvaluationReport, "DeadlineToSubmitObjectionsToEvaluationReportIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.OfferAcceptancePublishingDate, "greaterThanDeadlineToSubmitObjectionsToEvaluationReport");
                                validationContext.AddNode(Model.CurrentRequest.Value.OfferAcceptancePublishingDate, "OfferAcceptancePublishingDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisionMeetingDate, "greaterThanDeadlineToSubmitObjectionsToEvaluationReport");
                                validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisionMeetingDate, "AwardDecisionMeetingDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisioPublishingDate, "greaterThanAwardDecisionMeetingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisioPublishingDate, "greaterThanDeadlineToSubmitObjectionsToEvaluationReport");
                                validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisioPublishingDate, "AwardDecisioPublishingDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.AwardExpeditionDate, "AwardExpeditionDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.AwardExpeditionDate, "greaterThanEvaluationReportPublishingDate");
                                // ContractSignatureDate carries six keys. Its
                                // lowerOrEqualThanStartDateExecutionOfContract pairs with
                                // greaterOrEqualThanContractSignatureDate on
                                // StartDateExecutionOfContract, so that ordering is registered on
                                // both dates.
                                validationContext.AddNode(Model.CurrentRequest.Value.ContractSignatureDate, "greaterThanAwardExpeditionDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.ContractSignatureDate, "greaterThanAwardDecisioPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.ContractSignatureDate, "greaterThanTargetDateForReplyRegistration");
                                validationContext.AddNode(Model.CurrentRequest.Value.ContractSignatureDate, "greaterThanDueDateForReceivingReplies");
                                validationContext.AddNode(Model.CurrentRequest.Value.ContractSignatureDate, "lowerOrEqualThanStartDateExecutionOfContract");
                                validationContext.AddNode(Model.CurrentRequest.Value.ContractSignatureDate, "ContractSignatureDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineForContractSubscription, "greaterOrEqualThanContractSignatureDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineForContractSubscription, "greaterThanOpeningRepliesDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineForContractSubscription, "DeadlineForContractSubscriptionIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.ContractWarrantyDeliveryDate, "greaterOrEqualThanContractSignatureDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.ContractWarrantyDeliveryDate, "greaterThanOfferAcceptancePublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.ContractWarrantyDeliveryDate, "greaterThanDeadlineForContractSubscription");
                                validationContext.AddNode(Model.CurrentRequest.Value.ContractWarrantyDeliveryDate, "ContractWarrantyDeliveryDateIsDateGreaterThanToday");
                                // The combined warranty-approval date is keyed only to
                                // ContractWarrantyDeliveryDate and today. The delivery date is
                                // itself keyed after the signature date, the offer acceptance date
                                // and the contract subscription deadline.
                                validationContext.AddNode(Model.CurrentRequest.Value.ContractWarrantyApprovalDateAndContractExecutionStartDate, "greaterOrEqualThanContractWarrantyDeliveryDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.ContractWarrantyApprovalDateAndContractExecutionStartDate, "ContractWarrantyApprovalDateAndContractExecutionStartDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.StartDateExecutionOfContract, "greaterOrEqualThanContractSignatureDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.StartDateExecutionOfContract, "StartDateExecutionOfContractIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.ExecutionOfContractTerm, "greaterOrEqualThanStartDateExecutionOfContract");
                                validationContext.AddNode(Model.CurrentRequest.Value.ExecutionOfContractTerm, "ExecutionOfContractTermIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitDocuments, "greaterThanRepliesListPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitDocuments, "DeadlineToSubmitDocumentsIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.EligibilityDate, "greaterOrEqualThanDeadlineToSubmitObjectionsToEvaluationReport");
                                validationContext.AddNode(Model.CurrentRequest.Value.EligibilityDate, "EligibilityDateIsDateGreaterThanToday");
                                // The lottery dates form their own chain. LotteryDate carries keys
                                // naming DeadlineToShowInterest and ShortlistApprovalDate, and
                                // LotteryPublication carries keys naming LotteryDate and
                                // ShortlistApprovalDate.
                                validationContext.AddNode(Model.CurrentRequest.Value.LotteryDate, "greaterThanDeadlineToShowInterest");
                                validationContext.AddNode(Model.CurrentRequest.Value.LotteryDate, "greaterOrEqualThanShortlistApprovalDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.LotteryDate, "LotteryDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.LotteryPublication, "greaterOrEqualThanLotteryDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.LotteryPublication, "greaterThanShortlistApprovalDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.LotteryPublication, "LotteryPublicationIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToEvaluateInterestedSuppliers, "greaterThanOpeningRepliesDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToEvaluateInterestedSuppliers, "DeadlineToEvaluateInterestedSuppliersIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.ShortlistReportPublishingDate, "greaterThanDeadlineToEvaluateInterestedSuppliers");
                                validationContext.AddNode(Model.CurrentRequest.Value.ShortlistReportPublishingDate, "ShortlistReportPublishingDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitShortlistReportObjections, "greaterThanShortlistReportPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitShortlistReportObjections, "DeadlineToSubmitShortlistReportObjectionsIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.ShortlistApprovalDate, "greaterThanDeadlineToSubmitShortlistReportObjections");
                                validationContext.AddNode(Model.CurrentRequest.Value.ShortlistApprovalDate, "lowerThanPublicAnnouncementForPreQualificationPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.ShortlistApprovalDate, "ShortlistApprovalDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DraftDocumentsPublishingDate, "equalsInvitationPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DraftDocumentsPublishingDate, "equalsPublicAnnouncementPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DraftDocumentsPublishingDate, "lowerThanContractSignatureDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DraftDocumentsPublishingDate, "draftDocumentsPublishingDateIsDateGreaterThanToday");
                                // OfficialStartDateForSelectionProcess carries
                                // greaterThanDeadlineToReplyClarificationsAboutDraftSpecifications,
                                // and that deadline carries
                                // lowerThanOfficialStartDateForSelectionProcess. The same ordering
                                // is therefore registered from both fields.
                                validationContext.AddNode(Model.CurrentRequest.Value.OfficialStartDateForSelectionProcess, "greaterThanDeadlineToReplyClarificationsAboutDraftSpecifications");
                                validationContext.AddNode(Model.CurrentRequest.Value.OfficialStartDateForSelectionProcess, "greaterThanDeadlineToSubmitClarificationsAboutReplies");
                                validationContext.AddNode(Model.CurrentRequest.Value.OfficialStartDateForSelectionProcess, "lowerThanRiskAssessmentMeetingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.OfficialStartDateForSelectionProcess, "lowerThanDeadline2SubmitClarificationsAboutFinalSpecs");
                                validationContext.AddNode(Model.CurrentRequest.Value.OfficialStartDateForSelectionProcess, "greaterThanDraftDocumentsPublishingDate");
                                // A second chain runs through qualification. The accreditation
                                // objections deadline is keyed after
                                // QualifyingRequirmentsReportPublishingDate, which is keyed after
                                // DeadlineToSubmitDocuments, which is in turn keyed after
                                // RepliesListPublishingDate.
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitObjectionsToTheAccreditationReport, "greaterThanQualifyingRequirmentsReportPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitObjectionsToTheAccreditationReport, "DeadlineToSubmitObjectionsToTheAccreditationReportIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.QualifyingRequirmentsReportPublishingDate, "greaterThanDeadlineToSubmitDocuments");
                                validationContext.AddNode(Model.CurrentRequest.Value.QualifyingRequirmentsReportPublishingDate, "QualifyingRequirmentsReportPublishingDateIsDateGreaterThanToday");
                                // AwardDecisionMeetingDate also gets greaterThanOpeningRepliesDate
                                // here, and OfferAcceptancePublishingDate gets
                                // greaterOrEqualThanEvaluationReportPublishingDate.
                                validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisionMeetingDate, "greaterThanDeadlineToSubmitObjectionsToEvaluationReport");
                                validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisionMeetingDate, "greaterThanOpeningRepliesDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.AwardDecisionMeetingDate, "AwardDecisionMeetingDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.OfferAcceptancePublishingDate, "greaterOrEqualThanEvaluationReportPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.OfferAcceptancePublishingDate, "OfferAcceptancePublishingDateIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitObjectionsToEvaluationReport, "greaterThanEvaluationReportPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitObjectionsToEvaluationReport, "DeadlineToSubmitObjectionsToEvaluationReportIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToReplyClarificationsAboutDraftSpecifications, "lowerThanOfficialStartDateForSelectionProcess");
                                // FinalSpecificationsPublishingDateEstimate carries
                                // equalsToOfficialStartDateForSelectionProcess.
                                // Deadline2SubmitClarificationsAboutFinalSpecs goes through the
                                // keyless overload.
                                validationContext.AddNode(Model.CurrentRequest.Value.FinalSpecificationsPublishingDateEstimate, "equalsToOfficialStartDateForSelectionProcess");
                                validationContext.AddNode(Model.CurrentRequest.Value.Deadline2SubmitClarificationsAboutFinalSpecs);
                                validationContext.AddNode(Model.CurrentRequest.Value.Deadline2ReplyClarificationsAboutFinalSpecs, "lowerOrEqualThanDeadlineToMakeAmendments");
                                validationContext.AddNode(Model.CurrentRequest.Value.Deadline2ReplyClarificationsAboutFinalSpecs, "Deadline2ReplyClarificationsAboutFinalSpecsIsDateGreaterThanToday");
                                // BasePrice, the SIIF integration fields and the financial
                                // settings are registered keyless, except CivilLiability, which
                                // uses requiredCivilLiabilityChoice. All of them are reached
                                // through nested Value accessors on CurrentRequest.
                                validationContext.AddNode(Model.CurrentRequest.Value.BasePrice);
                                validationContext.AddNode(Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement);
                                validationContext.AddNode(Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode);
                                validationContext.AddNode(Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode);
                                validationContext.AddNode(Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType);
                                validationContext.AddNode(Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages);
                                validationContext.AddNode(Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness);
                                validationContext.AddNode(Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiability, "requiredCivilLiabilityChoice");
                                // WarrantyDocuments is a model-level node, but it is registered
                                // inside the current-request branch, so it is not checked when no
                                // current request exists.
                                validationContext.AddNode(Model.WarrantyDocuments);
                                // The observation and SME-notice deadlines carry keys naming
                                // InvitationPublishingDate, DraftDocumentsPublishingDate,
                                // DueDateForReceivingObservations and
                                // DeadlineToRequireSMELimitation.
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingObservations, "greaterThanInvitationPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingObservations, "greaterThanDraftDocumentsPublishingDate");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReceivingObservations, "DueDateForReceivingObservationsIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReplyObservations, "greaterThanDueDateForReceivingObservations");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReplyObservations, "greaterThanDeadlineToRequireSMELimitation");
                                validationContext.AddNode(Model.CurrentRequest.Value.DueDateForReplyObservations, "DueDateForReplyObservationsIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToPublicateSMELimitationNotice, "greaterThanDueDateForReceivingObservations");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToPublicateSMELimitationNotice, "greaterThanDeadlineToRequireSMELimitation");
                                validationContext.AddNode(Model.CurrentRequest.Value.DeadlineToPublicateSMELimitationNotice, "DeadlineToPublicateSMELimitationNoticeIsDateGreaterThanToday");
                                validationContext.AddNode(Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot);
                                }
                          // These three dossier nodes are added whenever the model was valid on
                          // entry, whether or not a current request exists.
                          validationContext.AddNode(Model.CurrentDossier.Value.SubProcedureTypeCode);
                          validationContext.AddNode(Model.CurrentDossier.Value.JustificationTypeOfContractCode);
                          validationContext.AddNode(Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan);

                    // This hook runs after the built-in nodes are registered and before
                    // Model.Validate() and the node loop, while validationContext is still alive.
                    AddValidationNodesForChangeDocStateRequest();

                    // validationResult is inverted: true means invalid. It starts as the negation
                    // of Model.Validate(), so a model-level failure sets it to true and skips both
                    // the node loop and the assignment to Model.IsValid below.
                    var validationResult = !Model.Validate();

                    if (validationResult == false)
                    {
                        // Every registered node is validated, not only up to the first failure, so
                        // all messages are gathered at once. With two failing nodes that carry
                        // messages, for example, both message sets are added to the model and
                        // validationResult ends up true.
                        foreach (var node in validationContext.Nodes)
                        {
                            var isValid = node.Validate();
                            if (!isValid)
                            {
                                // A node that fails but has null ValidationMessages does not flip
                                // validationResult, so on its own it does not stop the state
                                // change.
                                if (node.ValidationMessages != null)
                                {
                                    validationResult = true;
                                    Model.AddValidationMessages(node.ValidationMessages);
                                }
                            }
                        }

                        // This is written only when Model.Validate() passed. If every node is also
                        // valid, validationResult stays false and Model.IsValid becomes true; one
                        // failing node with messages makes Model.IsValid false.
                        Model.IsValid = !validationResult;
                    }
                }
            }



                    
                    
                    // Model.IsValid is read again here, so the outcome of the node loop decides
                    // whether the action goes ahead. An invalid model skips the credit check and
                    // the state change entirely.
                    if (Model.IsValid)
                    {
                        // EmptyResult is the default answer. The guard branches below replace it
                        // only for non-AJAX requests, so an AJAX caller gets it unchanged when a
                        // guard fails.
                        ActionResult returnAction = new EmptyResult();
                        // The key is the screen code plus a fixed path: a ScreenCode of "PRJ"
                        // gives "PRJ.ProcedureEdit.ChangeDocStateRequest". The credit check below
                        // uses the path without the prefix, while the credit helper receives the
                        // prefixed key.
                        var entitlementKey = ScreenCode + ".ProcedureEdit.ChangeDocStateRequest";
        
                        // Credits are checked first, so without credits neither hook nor
                        // ChangeDocStateRequestInternal is called.
                        var creditCheckStear = HasCreditsToPerformAction("ProcedureEdit.ChangeDocStateRequest");
        
                        if (creditCheckStear)
                        {
                            // The before-action hook can veto the change: only a true result lets
                            // ChangeDocStateRequestInternal run.
                            var beforeActionResult = ExecuteBeforeActionMetaAction("ChangeDocStateRequest");
        
                            if (beforeActionResult)
                            {
                                // The result of the internal action becomes the response. The
                                // after-action hook runs next whether or not the action succeeded,
                                // and only after that is success checked.
                                returnAction = ChangeDocStateRequestInternal(frmData);
                                ExecuteAfterActionMetaAction("ChangeDocStateRequest");
                                if(IsActionSuccesful())
                                {
                                    // This is called with the prefixed entitlement key only after
                                    // IsActionSuccesful() returns true, so a failed state change
                                    // never reaches the credit helper.
                                    CreditManagementHelper.CreditViewAction(this, entitlementKey, "ProcedureEdit", "BusinessLine");
                                }
                            }
                            else //ChangeDocStateRequest interrupted
                                {
                                    // After a veto, a failure message is added to the model.
                                    // Non-AJAX requests get the edit view rebuilt through
                                    // InitializeElements, and AJAX requests keep the empty result.
                                    AddExecuteBeforeActionFailedMessage("ChangeDocStateRequest");
                                    if(!Request.IsAjaxRequest())
                                    {
                                        InitializeElements();
                                        returnAction = View(ViewName, Model);
                                    }
                                }
                            }
                        else //There are no credits to perform the given action
                        {
                            // This follows the same pattern as a veto: the insufficient-credits
                            // message is added, and only full-page requests get the re-rendered
                            // view.
                            AddCreditsInsufficientMessage();
                            if(!Request.IsAjaxRequest())
                            {
                                InitializeElements();
                                returnAction = View(ViewName, Model);
                            }
                        }
                    
                        return returnAction;
                    }

                    // This point is reached only when the model is invalid, whether it was invalid
                    // on entry or became so during validation. An AJAX caller gets no body here.
                    if (Request.IsAjaxRequest())
                        return new EmptyResult();

                    // As in the guard branches, InitializeElements runs before View for full-page
                    // requests, so the edit view is rendered from Model together with the messages
                    // added to it.
                    InitializeElements();
                    return View(ViewName, Model);
                
        }
        #endregion
    }



}
