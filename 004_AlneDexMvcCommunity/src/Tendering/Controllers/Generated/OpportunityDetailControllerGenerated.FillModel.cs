/*
 * Copies the data returned by the opportunity-detail initialisation call into the controller's
 * OpportunityDetailModel, one field at a time, and then hands control to OnAfterFillModel. Each
 * model field is a wrapper with a Value and an OriginalValue. Each copy writes Value first and
 * then sets OriginalValue from it, so a freshly filled field starts with no difference between the
 * two. Simple values are copied as they are, while objects and lists go through Transform, which
 * receives the model's current value and returns the one to store. A null response field, and most
 * empty lists, leave the model's existing value in place, so whatever the model held before acts
 * as a default.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
   /// <summary>
   /// Implements base functionality for controller OpportunityDetailController 
   /// 1. Implements pattern for efficiently assing all values from OpportunityDetailRequestMessage properties to OpportunityDetailModel properties:
   ///     After receiving response in GetOpportunityDetail action property FillModel(response) is called to assign all values from the response message to model.
   ///     AFTER TRANSFORMING response message to model call OnAfterFillModel(response) property, inside the property is possiblity to alter to model
   /// </summary>
   public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
   {
      /// <summary>
      /// After receiving response in GetOpportunityDetail action property FillModel(response) is called to assign all values from the response message to model.
      /// </summary>
      /// <param name="resp"></param>
      protected virtual void FillModel(InitOpportunityDetailModelResponseMessage resp)
      {
         // The null test means a property the service left unset keeps the model's earlier value
         // instead of being cleared. resp, this.Model and each wrapper such as ShowEvaluations
         // must be non-null, or the first access to them throws a NullReferenceException.
         if (resp.ShowEvaluations != null) {
            this.Model.ShowEvaluations.Value = resp.ShowEvaluations;
            // OriginalValue is read back from Value rather than from resp, so it records what the
            // Value property returns after the assignment. The same two-step order is used for
            // every field below.
            this.Model.ShowEvaluations.OriginalValue = this.Model.ShowEvaluations.Value;
         }
         if (resp.CurrentNotice != null) {
            // Objects are not assigned directly. Transform is called on the response object with
            // the model's current CurrentNotice value, and whatever it returns becomes the new
            // Value. The existing value is passed in before it is replaced, so it is still
            // available to Transform.
            this.Model.CurrentNotice.Value = resp.CurrentNotice.Transform(this.Model.CurrentNotice.Value);
            this.Model.CurrentNotice.OriginalValue = this.Model.CurrentNotice.Value;
         }
         // CurrentNoticeUID is copied independently of CurrentNotice. If only one of them is null
         // in the response, the model can end up with a new notice object beside an old
         // identifier, or the reverse.
         if (resp.CurrentNoticeUID != null) {
            this.Model.CurrentNoticeUID.Value = resp.CurrentNoticeUID;
            this.Model.CurrentNoticeUID.OriginalValue = this.Model.CurrentNoticeUID.Value;
         }
         if (resp.MainClassification != null) {
            this.Model.MainClassification.Value = resp.MainClassification;
            this.Model.MainClassification.OriginalValue = this.Model.MainClassification.Value;
         }
         // CurrentCategory uses the same Transform pattern as CurrentNotice.
         // CategorizationSystemUniqueName, just below, has its own null test, so the two are not
         // required to arrive together.
         if (resp.CurrentCategory != null) {
            this.Model.CurrentCategory.Value = resp.CurrentCategory.Transform(this.Model.CurrentCategory.Value);
            this.Model.CurrentCategory.OriginalValue = this.Model.CurrentCategory.Value;
         }
         if (resp.CategorizationSystemUniqueName != null) {
            this.Model.CategorizationSystemUniqueName.Value = resp.CategorizationSystemUniqueName;
            this.Model.CategorizationSystemUniqueName.OriginalValue = this.Model.CategorizationSystemUniqueName.Value;
         }
         // This flag is stored as given. Nothing in this method reads it or changes how the other
         // category fields are copied.
         if (resp.LoadAsyncCategoryDescriptionFromCache != null) {
            this.Model.LoadAsyncCategoryDescriptionFromCache.Value = resp.LoadAsyncCategoryDescriptionFromCache;
            this.Model.LoadAsyncCategoryDescriptionFromCache.OriginalValue = this.Model.LoadAsyncCategoryDescriptionFromCache.Value;
         }
         // The Display flags from here down to DisplayQuestionaire each have their own null test.
         // A response can therefore set some of them and leave the rest at whatever the model held
         // before.
         if (resp.DisplaySummaryInformation != null) {
            this.Model.DisplaySummaryInformation.Value = resp.DisplaySummaryInformation;
            this.Model.DisplaySummaryInformation.OriginalValue = this.Model.DisplaySummaryInformation.Value;
         }
         if (resp.DisplayBuyerName != null) {
            this.Model.DisplayBuyerName.Value = resp.DisplayBuyerName;
            this.Model.DisplayBuyerName.OriginalValue = this.Model.DisplayBuyerName.Value;
         }
         if (resp.DisplayRequestReference != null) {
            this.Model.DisplayRequestReference.Value = resp.DisplayRequestReference;
            this.Model.DisplayRequestReference.OriginalValue = this.Model.DisplayRequestReference.Value;
         }
         if (resp.DisplayRequestName != null) {
            this.Model.DisplayRequestName.Value = resp.DisplayRequestName;
            this.Model.DisplayRequestName.OriginalValue = this.Model.DisplayRequestName.Value;
         }
         if (resp.DisplayRequestDescription != null) {
            this.Model.DisplayRequestDescription.Value = resp.DisplayRequestDescription;
            this.Model.DisplayRequestDescription.OriginalValue = this.Model.DisplayRequestDescription.Value;
         }
         if (resp.DisplayLegalFramework != null) {
            this.Model.DisplayLegalFramework.Value = resp.DisplayLegalFramework;
            this.Model.DisplayLegalFramework.OriginalValue = this.Model.DisplayLegalFramework.Value;
         }
         if (resp.DisplayProcedureType != null) {
            this.Model.DisplayProcedureType.Value = resp.DisplayProcedureType;
            this.Model.DisplayProcedureType.OriginalValue = this.Model.DisplayProcedureType.Value;
         }
         if (resp.DisplayBasePrice != null) {
            this.Model.DisplayBasePrice.Value = resp.DisplayBasePrice;
            this.Model.DisplayBasePrice.OriginalValue = this.Model.DisplayBasePrice.Value;
         }
         if (resp.DisplayObjectOfTheContract != null) {
            this.Model.DisplayObjectOfTheContract.Value = resp.DisplayObjectOfTheContract;
            this.Model.DisplayObjectOfTheContract.OriginalValue = this.Model.DisplayObjectOfTheContract.Value;
         }
         if (resp.DisplayTypeOfContract != null) {
            this.Model.DisplayTypeOfContract.Value = resp.DisplayTypeOfContract;
            this.Model.DisplayTypeOfContract.OriginalValue = this.Model.DisplayTypeOfContract.Value;
         }
         if (resp.DisplayContractLocation != null) {
            this.Model.DisplayContractLocation.Value = resp.DisplayContractLocation;
            this.Model.DisplayContractLocation.OriginalValue = this.Model.DisplayContractLocation.Value;
         }
         // DisplayCPVCategory is a separate flag from the CurrentCategory object filled above.
         // Setting one does not touch the other.
         if (resp.DisplayCPVCategory != null) {
            this.Model.DisplayCPVCategory.Value = resp.DisplayCPVCategory;
            this.Model.DisplayCPVCategory.OriginalValue = this.Model.DisplayCPVCategory.Value;
         }
         if (resp.DisplayScheduling != null) {
            this.Model.DisplayScheduling.Value = resp.DisplayScheduling;
            this.Model.DisplayScheduling.OriginalValue = this.Model.DisplayScheduling.Value;
         }
         // The three date-display flags that follow are independent. A null in any one of them
         // keeps that flag's previous value only.
         if (resp.DisplayRequestPublishDate != null) {
            this.Model.DisplayRequestPublishDate.Value = resp.DisplayRequestPublishDate;
            this.Model.DisplayRequestPublishDate.OriginalValue = this.Model.DisplayRequestPublishDate.Value;
         }
         if (resp.DisplayNationalPublishingDate != null) {
            this.Model.DisplayNationalPublishingDate.Value = resp.DisplayNationalPublishingDate;
            this.Model.DisplayNationalPublishingDate.OriginalValue = this.Model.DisplayNationalPublishingDate.Value;
         }
         if (resp.DisplayReplySubmissionDeadLineDate != null) {
            this.Model.DisplayReplySubmissionDeadLineDate.Value = resp.DisplayReplySubmissionDeadLineDate;
            this.Model.DisplayReplySubmissionDeadLineDate.OriginalValue = this.Model.DisplayReplySubmissionDeadLineDate.Value;
         }
         if (resp.DisplayContractDocuments != null) {
            this.Model.DisplayContractDocuments.Value = resp.DisplayContractDocuments;
            this.Model.DisplayContractDocuments.OriginalValue = this.Model.DisplayContractDocuments.Value;
         }
         if (resp.DisplayAwardInformation != null) {
            this.Model.DisplayAwardInformation.Value = resp.DisplayAwardInformation;
            this.Model.DisplayAwardInformation.OriginalValue = this.Model.DisplayAwardInformation.Value;
         }
         if (resp.DisplayQuestionaire != null) {
            this.Model.DisplayQuestionaire.Value = resp.DisplayQuestionaire;
            this.Model.DisplayQuestionaire.OriginalValue = this.Model.DisplayQuestionaire.Value;
         }
         // QuestionnaireHTML and QuestionnaireHtmlUrl are two separate copies. A response that
         // supplies the URL but leaves the HTML null keeps the model's earlier HTML next to the
         // new URL. The evaluation and budget pairs further down behave the same way.
         if (resp.QuestionnaireHTML != null) {
            this.Model.QuestionnaireHTML.Value = resp.QuestionnaireHTML;
            this.Model.QuestionnaireHTML.OriginalValue = this.Model.QuestionnaireHTML.Value;
         }
         if (resp.QuestionnaireHtmlUrl != null) {
            this.Model.QuestionnaireHtmlUrl.Value = resp.QuestionnaireHtmlUrl;
            this.Model.QuestionnaireHtmlUrl.OriginalValue = this.Model.QuestionnaireHtmlUrl.Value;
         }
         if (resp.EvaluationHTML != null) {
            this.Model.EvaluationHTML.Value = resp.EvaluationHTML;
            this.Model.EvaluationHTML.OriginalValue = this.Model.EvaluationHTML.Value;
         }
         if (resp.EvaluationHtmlUrl != null) {
            this.Model.EvaluationHtmlUrl.Value = resp.EvaluationHtmlUrl;
            this.Model.EvaluationHtmlUrl.OriginalValue = this.Model.EvaluationHtmlUrl.Value;
         }
         // InPrintMode is copied like the other values. Nothing in this method skips or alters
         // fields because of it.
         if (resp.InPrintMode != null) {
            this.Model.InPrintMode.Value = resp.InPrintMode;
            this.Model.InPrintMode.OriginalValue = this.Model.InPrintMode.Value;
         }
         // These FilledFromPublicStorage values are copied as plain values. Nothing here ties them
         // to the HTML fields they are named after, so each can change without the other.
         if (resp.QuestionnaireHTMLFilledFromPublicStorage != null) {
            this.Model.QuestionnaireHTMLFilledFromPublicStorage.Value = resp.QuestionnaireHTMLFilledFromPublicStorage;
            this.Model.QuestionnaireHTMLFilledFromPublicStorage.OriginalValue = this.Model.QuestionnaireHTMLFilledFromPublicStorage.Value;
         }
         if (resp.BudgetSettingsHTMLFilledFromPublicStorage != null) {
            this.Model.BudgetSettingsHTMLFilledFromPublicStorage.Value = resp.BudgetSettingsHTMLFilledFromPublicStorage;
            this.Model.BudgetSettingsHTMLFilledFromPublicStorage.OriginalValue = this.Model.BudgetSettingsHTMLFilledFromPublicStorage.Value;
         }
         if (resp.EvaluationHTMLFilledFromPublicStorage != null) {
            this.Model.EvaluationHTMLFilledFromPublicStorage.Value = resp.EvaluationHTMLFilledFromPublicStorage;
            this.Model.EvaluationHTMLFilledFromPublicStorage.OriginalValue = this.Model.EvaluationHTMLFilledFromPublicStorage.Value;
         }
         if (resp.DisplayPublicMessages != null) {
            this.Model.DisplayPublicMessages.Value = resp.DisplayPublicMessages;
            this.Model.DisplayPublicMessages.OriginalValue = this.Model.DisplayPublicMessages.Value;
         }
         // Lists need both a non-null reference and Count > 0. An empty list is treated like a
         // missing one. For example, if the model held 3 messages and the response sends 0, the
         // model still holds the 3, not an empty list.
         if (resp.PublicMessagesBeforeInterest != null && resp.PublicMessagesBeforeInterest.Count > 0) {
            // The model's current list goes into Transform and the result replaces Value. The
            // stored list is therefore whatever Transform builds from the response entries and
            // that existing value.
            this.Model.PublicMessagesBeforeInterest.Value = resp.PublicMessagesBeforeInterest.Transform(this.Model.PublicMessagesBeforeInterest.Value);
            this.Model.PublicMessagesBeforeInterest.OriginalValue = this.Model.PublicMessagesBeforeInterest.Value;
         }
         // TimeZoneCode is stored as given. No date field in this method is adjusted with it.
         if (resp.TimeZoneCode != null) {
            this.Model.TimeZoneCode.Value = resp.TimeZoneCode;
            this.Model.TimeZoneCode.OriginalValue = this.Model.TimeZoneCode.Value;
         }
         if (resp.HasAccessToContractNotice != null) {
            this.Model.HasAccessToContractNotice.Value = resp.HasAccessToContractNotice;
            this.Model.HasAccessToContractNotice.OriginalValue = this.Model.HasAccessToContractNotice.Value;
         }
         // Only a null test guards CurrentPublishedInterestedList, unlike the Count-checked
         // collections. Any non-null value is passed to Transform.
         if (resp.CurrentPublishedInterestedList != null) {
            this.Model.CurrentPublishedInterestedList.Value = resp.CurrentPublishedInterestedList.Transform(this.Model.CurrentPublishedInterestedList.Value);
            this.Model.CurrentPublishedInterestedList.OriginalValue = this.Model.CurrentPublishedInterestedList.Value;
         }
         // If this collection is empty, the earlier items stay in the model even when
         // CurrentPublishedInterestedList was just replaced above. The two can then describe
         // different data.
         if (resp.CurrentPublishedInterestedListItems != null && resp.CurrentPublishedInterestedListItems.Count > 0) {
            this.Model.CurrentPublishedInterestedListItems.Value = resp.CurrentPublishedInterestedListItems.Transform(this.Model.CurrentPublishedInterestedListItems.Value);
            this.Model.CurrentPublishedInterestedListItems.OriginalValue = this.Model.CurrentPublishedInterestedListItems.Value;
         }
         // The start index, end index and page number are three separate copies, with no check
         // that they agree. For example, a response with StartIdx 0 and EndIdx 9 but a null
         // PageNumber keeps the old page number beside the new range.
         if (resp.InterestedListToPublishStartIdx != null) {
            this.Model.InterestedListToPublishStartIdx.Value = resp.InterestedListToPublishStartIdx;
            this.Model.InterestedListToPublishStartIdx.OriginalValue = this.Model.InterestedListToPublishStartIdx.Value;
         }
         if (resp.InterestedListToPublishEndIdx != null) {
            this.Model.InterestedListToPublishEndIdx.Value = resp.InterestedListToPublishEndIdx;
            this.Model.InterestedListToPublishEndIdx.OriginalValue = this.Model.InterestedListToPublishEndIdx.Value;
         }
         if (resp.InterestedListToPublishPageNumber != null) {
            this.Model.InterestedListToPublishPageNumber.Value = resp.InterestedListToPublishPageNumber;
            this.Model.InterestedListToPublishPageNumber.OriginalValue = this.Model.InterestedListToPublishPageNumber.Value;
         }
         // Like CurrentPublishedInterestedList, this value has only a null test before Transform,
         // so there is no Count condition to meet.
         if (resp.CurrentBiddersRepliesList != null) {
            this.Model.CurrentBiddersRepliesList.Value = resp.CurrentBiddersRepliesList.Transform(this.Model.CurrentBiddersRepliesList.Value);
            this.Model.CurrentBiddersRepliesList.OriginalValue = this.Model.CurrentBiddersRepliesList.Value;
         }
         // This flag is copied on its own and does not depend on whether CurrentBiddersRepliesList
         // was replaced just above.
         if (resp.DisplayBiddersListInPublic != null) {
            this.Model.DisplayBiddersListInPublic.Value = resp.DisplayBiddersListInPublic;
            this.Model.DisplayBiddersListInPublic.OriginalValue = this.Model.DisplayBiddersListInPublic.Value;
         }
         // CanDownloadReplyDocuments is assigned without any null test, so the response always
         // overwrites it. If the service does not set it, the model gets whatever the response
         // property holds by default, not its earlier value.
         this.Model.CanDownloadReplyDocuments.Value = resp.CanDownloadReplyDocuments;
         this.Model.CanDownloadReplyDocuments.OriginalValue = this.Model.CanDownloadReplyDocuments.Value;
         // BasePriceTranslatorKey and CurrencyCode, below, are copied separately. One can be
         // refreshed while the other keeps its previous value.
         if (resp.BasePriceTranslatorKey != null) {
            this.Model.BasePriceTranslatorKey.Value = resp.BasePriceTranslatorKey;
            this.Model.BasePriceTranslatorKey.OriginalValue = this.Model.BasePriceTranslatorKey.Value;
         }
         if (resp.CurrencyCode != null) {
            this.Model.CurrencyCode.Value = resp.CurrencyCode;
            this.Model.CurrencyCode.OriginalValue = this.Model.CurrencyCode.Value;
         }
         if (resp.CancelCompanyName != null) {
            this.Model.CancelCompanyName.Value = resp.CancelCompanyName;
            this.Model.CancelCompanyName.OriginalValue = this.Model.CancelCompanyName.Value;
         }
         // ContractNoticeBaseState is a plain value, while ContractNoticeCancelData, below, is an
         // object that goes through Transform. Neither copy checks the other.
         if (resp.ContractNoticeBaseState != null) {
            this.Model.ContractNoticeBaseState.Value = resp.ContractNoticeBaseState;
            this.Model.ContractNoticeBaseState.OriginalValue = this.Model.ContractNoticeBaseState.Value;
         }
         // Transform receives the model's current cancel data. A null in the response leaves that
         // earlier cancel data in place, whatever the base state above now says.
         if (resp.ContractNoticeCancelData != null) {
            this.Model.ContractNoticeCancelData.Value = resp.ContractNoticeCancelData.Transform(this.Model.ContractNoticeCancelData.Value);
            this.Model.ContractNoticeCancelData.OriginalValue = this.Model.ContractNoticeCancelData.Value;
         }
         // AwardDetails follows the non-empty rule, so a response with zero award entries cannot
         // clear awards the model already holds.
         if (resp.AwardDetails != null && resp.AwardDetails.Count > 0) {
            this.Model.AwardDetails.Value = resp.AwardDetails.Transform(this.Model.AwardDetails.Value);
            this.Model.AwardDetails.OriginalValue = this.Model.AwardDetails.Value;
         }
         // FinancialSettingsDoc is a single object, so only a null test applies before Transform.
         if (resp.FinancialSettingsDoc != null) {
            this.Model.FinancialSettingsDoc.Value = resp.FinancialSettingsDoc.Transform(this.Model.FinancialSettingsDoc.Value);
            this.Model.FinancialSettingsDoc.OriginalValue = this.Model.FinancialSettingsDoc.Value;
         }
         if (resp.IsVisibleAccessToDocumentsRequiresPayme != null) {
            this.Model.IsVisibleAccessToDocumentsRequiresPayme.Value = resp.IsVisibleAccessToDocumentsRequiresPayme;
            this.Model.IsVisibleAccessToDocumentsRequiresPayme.OriginalValue = this.Model.IsVisibleAccessToDocumentsRequiresPayme.Value;
         }
         // AnnualPurchasingPlan is an object, and PlanedAcquisitionResult, below, is a list that
         // must also be non-empty. They are checked and stored independently.
         if (resp.AnnualPurchasingPlan != null) {
            this.Model.AnnualPurchasingPlan.Value = resp.AnnualPurchasingPlan.Transform(this.Model.AnnualPurchasingPlan.Value);
            this.Model.AnnualPurchasingPlan.OriginalValue = this.Model.AnnualPurchasingPlan.Value;
         }
         if (resp.PlanedAcquisitionResult != null && resp.PlanedAcquisitionResult.Count > 0) {
            this.Model.PlanedAcquisitionResult.Value = resp.PlanedAcquisitionResult.Transform(this.Model.PlanedAcquisitionResult.Value);
            this.Model.PlanedAcquisitionResult.OriginalValue = this.Model.PlanedAcquisitionResult.Value;
         }
         // AcquisitionsEstimatedTotalValue is taken from the response as it is. It is not added up
         // from PlanedAcquisitionResult here.
         if (resp.AcquisitionsEstimatedTotalValue != null) {
            this.Model.AcquisitionsEstimatedTotalValue.Value = resp.AcquisitionsEstimatedTotalValue;
            this.Model.AcquisitionsEstimatedTotalValue.OriginalValue = this.Model.AcquisitionsEstimatedTotalValue.Value;
         }
         // PlannedAcquisitionsCount is also taken from the response, not counted from the list.
         // For example, a response with an empty result list and a count of 5 stores the count of
         // 5 and leaves the old list unchanged.
         if (resp.PlannedAcquisitionsCount != null) {
            this.Model.PlannedAcquisitionsCount.Value = resp.PlannedAcquisitionsCount;
            this.Model.PlannedAcquisitionsCount.OriginalValue = this.Model.PlannedAcquisitionsCount.Value;
         }
         // The three ShowApp flags are copied one by one under separate null tests. None of them
         // depends on the plan values above.
         if (resp.ShowAppEstimatedTotalValue != null) {
            this.Model.ShowAppEstimatedTotalValue.Value = resp.ShowAppEstimatedTotalValue;
            this.Model.ShowAppEstimatedTotalValue.OriginalValue = this.Model.ShowAppEstimatedTotalValue.Value;
         }
         if (resp.ShowAppMenorCuantia != null) {
            this.Model.ShowAppMenorCuantia.Value = resp.ShowAppMenorCuantia;
            this.Model.ShowAppMenorCuantia.OriginalValue = this.Model.ShowAppMenorCuantia.Value;
         }
         if (resp.ShowAppMinimaCuantia != null) {
            this.Model.ShowAppMinimaCuantia.Value = resp.ShowAppMinimaCuantia;
            this.Model.ShowAppMinimaCuantia.OriginalValue = this.Model.ShowAppMinimaCuantia.Value;
         }
         if (resp.CanManuallyCreatedContracts != null) {
            this.Model.CanManuallyCreatedContracts.Value = resp.CanManuallyCreatedContracts;
            this.Model.CanManuallyCreatedContracts.OriginalValue = this.Model.CanManuallyCreatedContracts.Value;
         }
         // ContractDetail needs a non-empty collection. An empty one leaves the earlier details in
         // place.
         if (resp.ContractDetail != null && resp.ContractDetail.Count > 0) {
            this.Model.ContractDetail.Value = resp.ContractDetail.Transform(this.Model.ContractDetail.Value);
            this.Model.ContractDetail.OriginalValue = this.Model.ContractDetail.Value;
         }
         if (resp.IsFromPublicArea != null) {
            this.Model.IsFromPublicArea.Value = resp.IsFromPublicArea;
            this.Model.IsFromPublicArea.OriginalValue = this.Model.IsFromPublicArea.Value;
         }
         // ProcessWillAllowAuction is stored independently of Auction below. The model can hold
         // auction data even when this flag says otherwise, and the reverse.
         if (resp.ProcessWillAllowAuction != null) {
            this.Model.ProcessWillAllowAuction.Value = resp.ProcessWillAllowAuction;
            this.Model.ProcessWillAllowAuction.OriginalValue = this.Model.ProcessWillAllowAuction.Value;
         }
         // Auction is a single object, so only a null test applies before Transform.
         // AuctionExtensionMethod, below, also needs Count > 0.
         if (resp.Auction != null) {
            this.Model.Auction.Value = resp.Auction.Transform(this.Model.Auction.Value);
            this.Model.Auction.OriginalValue = this.Model.Auction.Value;
         }
         if (resp.AuctionExtensionMethod != null && resp.AuctionExtensionMethod.Count > 0) {
            this.Model.AuctionExtensionMethod.Value = resp.AuctionExtensionMethod.Transform(this.Model.AuctionExtensionMethod.Value);
            this.Model.AuctionExtensionMethod.OriginalValue = this.Model.AuctionExtensionMethod.Value;
         }
         // MinProcedureValue and MaxProcedureValue are copied separately, with no check that the
         // minimum is not above the maximum.
         if (resp.MinProcedureValue != null) {
            this.Model.MinProcedureValue.Value = resp.MinProcedureValue;
            this.Model.MinProcedureValue.OriginalValue = this.Model.MinProcedureValue.Value;
         }
         if (resp.MaxProcedureValue != null) {
            this.Model.MaxProcedureValue.Value = resp.MaxProcedureValue;
            this.Model.MaxProcedureValue.OriginalValue = this.Model.MaxProcedureValue.Value;
         }
         // An empty Schedule in the response keeps the model's previous schedule instead of
         // clearing it.
         if (resp.Schedule != null && resp.Schedule.Count > 0) {
            this.Model.Schedule.Value = resp.Schedule.Transform(this.Model.Schedule.Value);
            this.Model.Schedule.OriginalValue = this.Model.Schedule.Value;
         }
         if (resp.AllowVisitsToThePlaceOfWork != null) {
            this.Model.AllowVisitsToThePlaceOfWork.Value = resp.AllowVisitsToThePlaceOfWork;
            this.Model.AllowVisitsToThePlaceOfWork.OriginalValue = this.Model.AllowVisitsToThePlaceOfWork.Value;
         }
         // DueDateForVisits is copied even when AllowVisitsToThePlaceOfWork is null or false. This
         // method does not link the two.
         if (resp.DueDateForVisits != null) {
            this.Model.DueDateForVisits.Value = resp.DueDateForVisits;
            this.Model.DueDateForVisits.OriginalValue = this.Model.DueDateForVisits.Value;
         }
         if (resp.AdditionalInformation != null) {
            this.Model.AdditionalInformation.Value = resp.AdditionalInformation;
            this.Model.AdditionalInformation.OriginalValue = this.Model.AdditionalInformation.Value;
         }
         // ContractDuration and ContractDurationType, below, form a value and its type, but each
         // has its own null test. A response with only the duration set keeps the old type.
         if (resp.ContractDuration != null) {
            this.Model.ContractDuration.Value = resp.ContractDuration;
            this.Model.ContractDuration.OriginalValue = this.Model.ContractDuration.Value;
         }
         if (resp.ContractDurationType != null) {
            this.Model.ContractDurationType.Value = resp.ContractDurationType;
            this.Model.ContractDurationType.OriginalValue = this.Model.ContractDurationType.Value;
         }
         // BidMaintenanceTerm and BidMaintenanceTermType have the same independent copying as the
         // contract duration pair above.
         if (resp.BidMaintenanceTerm != null) {
            this.Model.BidMaintenanceTerm.Value = resp.BidMaintenanceTerm;
            this.Model.BidMaintenanceTerm.OriginalValue = this.Model.BidMaintenanceTerm.Value;
         }
         if (resp.BidMaintenanceTermType != null) {
            this.Model.BidMaintenanceTermType.Value = resp.BidMaintenanceTermType;
            this.Model.BidMaintenanceTermType.OriginalValue = this.Model.BidMaintenanceTermType.Value;
         }
         if (resp.RenewableContract != null) {
            this.Model.RenewableContract.Value = resp.RenewableContract;
            this.Model.RenewableContract.OriginalValue = this.Model.RenewableContract.Value;
         }
         // DueDateRenewingContract is stored whether or not RenewableContract was set just above.
         if (resp.DueDateRenewingContract != null) {
            this.Model.DueDateRenewingContract.Value = resp.DueDateRenewingContract;
            this.Model.DueDateRenewingContract.OriginalValue = this.Model.DueDateRenewingContract.Value;
         }
         if (resp.ProfileDocUniqueName != null) {
            this.Model.ProfileDocUniqueName.Value = resp.ProfileDocUniqueName;
            this.Model.ProfileDocUniqueName.OriginalValue = this.Model.ProfileDocUniqueName.Value;
         }
         // BudgetSettingsHTML and BudgetSettingsHtmlUrl, below, are separate copies, like the
         // questionnaire pair.
         if (resp.BudgetSettingsHTML != null) {
            this.Model.BudgetSettingsHTML.Value = resp.BudgetSettingsHTML;
            this.Model.BudgetSettingsHTML.OriginalValue = this.Model.BudgetSettingsHTML.Value;
         }
         if (resp.BudgetSettingsHtmlUrl != null) {
            this.Model.BudgetSettingsHtmlUrl.Value = resp.BudgetSettingsHtmlUrl;
            this.Model.BudgetSettingsHtmlUrl.OriginalValue = this.Model.BudgetSettingsHtmlUrl.Value;
         }
         // IsModal is copied like any other value. It does not change which fields this method
         // fills.
         if (resp.IsModal != null) {
            this.Model.IsModal.Value = resp.IsModal;
            this.Model.IsModal.OriginalValue = this.Model.IsModal.Value;
         }
         if (resp.IsDefinePaymentPlanVisible != null) {
            this.Model.IsDefinePaymentPlanVisible.Value = resp.IsDefinePaymentPlanVisible;
            this.Model.IsDefinePaymentPlanVisible.OriginalValue = this.Model.IsDefinePaymentPlanVisible.Value;
         }
         // CurrentNoticeHasLots is assigned without a null test, so the response always overwrites
         // it. It can read true while CurrentNoticeLots, below, keeps its old contents because the
         // response list was empty.
         this.Model.CurrentNoticeHasLots.Value = resp.CurrentNoticeHasLots;
         this.Model.CurrentNoticeHasLots.OriginalValue = this.Model.CurrentNoticeHasLots.Value;
         // Lots are replaced only when the response has at least one lot, whatever
         // CurrentNoticeHasLots says.
         if (resp.CurrentNoticeLots != null && resp.CurrentNoticeLots.Count > 0) {
            this.Model.CurrentNoticeLots.Value = resp.CurrentNoticeLots.Transform(this.Model.CurrentNoticeLots.Value);
            this.Model.CurrentNoticeLots.OriginalValue = this.Model.CurrentNoticeLots.Value;
         }
         if (resp.LimitRepliesToSmallCompanies != null) {
            this.Model.LimitRepliesToSmallCompanies.Value = resp.LimitRepliesToSmallCompanies;
            this.Model.LimitRepliesToSmallCompanies.OriginalValue = this.Model.LimitRepliesToSmallCompanies.Value;
         }
         // BuyerDossierCommercialAgreements and AllNonCompliances, below, both follow the
         // non-empty rule. An empty response list never removes entries the model already has.
         if (resp.BuyerDossierCommercialAgreements != null && resp.BuyerDossierCommercialAgreements.Count > 0) {
            this.Model.BuyerDossierCommercialAgreements.Value = resp.BuyerDossierCommercialAgreements.Transform(this.Model.BuyerDossierCommercialAgreements.Value);
            this.Model.BuyerDossierCommercialAgreements.OriginalValue = this.Model.BuyerDossierCommercialAgreements.Value;
         }
         if (resp.AllNonCompliances != null && resp.AllNonCompliances.Count > 0) {
            this.Model.AllNonCompliances.Value = resp.AllNonCompliances.Transform(this.Model.AllNonCompliances.Value);
            this.Model.AllNonCompliances.OriginalValue = this.Model.AllNonCompliances.Value;
         }
         // SelectedItemId is stored as given. Nothing here checks that it matches any entry in the
         // lists above.
         if (resp.SelectedItemId != null) {
            this.Model.SelectedItemId.Value = resp.SelectedItemId;
            this.Model.SelectedItemId.OriginalValue = this.Model.SelectedItemId.Value;
         }
         // WarrantyDocuments also needs Count > 0 before Transform runs.
         if (resp.WarrantyDocuments != null && resp.WarrantyDocuments.Count > 0) {
            this.Model.WarrantyDocuments.Value = resp.WarrantyDocuments.Transform(this.Model.WarrantyDocuments.Value);
            this.Model.WarrantyDocuments.OriginalValue = this.Model.WarrantyDocuments.Value;
         }
         // ContentErrorMessage is stored like any other field. The method does not stop or branch
         // on it, so OnAfterFillModel still runs after it is set.
         if (resp.ContentErrorMessage != null) {
            this.Model.ContentErrorMessage.Value = resp.ContentErrorMessage;
            this.Model.ContentErrorMessage.OriginalValue = this.Model.ContentErrorMessage.Value;
         }
         // OnAfterFillModel runs only after every field above has been written, so an override
         // sees the filled model along with its OriginalValue snapshots. It takes no argument and
         // must read what it needs from this.Model. Any change it makes comes after OriginalValue
         // was set, so that change leaves Value and OriginalValue different.
         this.OnAfterFillModel();
      }
   }
}
