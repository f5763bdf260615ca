/*
 * Reports whether a contract notice has unsaved changes by combining the base model's own dirty
 * state with the dirty state of each value node the notice holds. These include plain value nodes,
 * nested model nodes such as cancel data and the document list, child collections such as lots,
 * envelopes and suspensions, and aggregation lists. Each node decides for itself what counts as
 * dirty, so a nested node or collection counts as changed here only when its own IsDirty says so.
 * The getter reads the same backing fields that the notice's property accessors assign. It stores
 * nothing, so the answer is recomputed on every read.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;


using Fenlalio.ReferenceData.Client;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.ReferenceData.Mvc.Models;

using Fenlalio.Translator.Mvc.Models;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	public abstract partial class ContractNoticeModelGenerated : MVCEntityModelBase
	{

		/// <summary>
		/// The notice counts as changed when its own base state or any one of its field nodes
		/// reports a change, so a field left out of this chain is never seen as unsaved. Each field
		/// added to the class has to be added here as well, or edits to that field alone will not
		/// mark the notice dirty.
		/// </summary>
		public override Boolean IsDirty
		{
			// Every backing field is read directly and its IsDirty is called, so every one of them
			// must be non-null by the time this getter runs. A field that is still null throws
			// here instead of counting as clean.
			get
			{
				// The || operators short-circuit from left to right, so evaluation stops at the
				// first operand that is true and the nodes after it are never read. For example,
				// if base.IsDirty is true, no field is touched, and a null field further along
				// does not throw on that read. If only _code changed, every earlier node's IsDirty
				// runs and returns false before _code returns true, so a read of a clean notice
				// costs a call on every node. A null field throws only when every operand before
				// it is false, so moving a field within the chain changes when a missing node
				// surfaces.
				return (
				base.IsDirty || _schedule.IsDirty || _uniqueIdentifier.IsDirty
				|| _requestName.IsDirty || _requestReference.IsDirty || _description.IsDirty
				|| _pPI.IsDirty || _requestUniqueIdentifier.IsDirty || _requestSerialNumber.IsDirty
				|| _mostRecent.IsDirty || _buyerDossierUniqueIdentifier.IsDirty || _phaseCode.IsDirty
				|| _phaseName.IsDirty || _phaseUniqueName.IsDirty || _previousPhaseCode.IsDirty
				|| _previousPhaseName.IsDirty || _previousPhaseRequest.IsDirty || _previousPhaseContractNotice.IsDirty
				|| _requestFromBuyerCatalogue.IsDirty || _requestForFrameworkAgreement.IsDirty || _displaySerialNumber.IsDirty
				|| _relatedBuyerCatalogue.IsDirty || _businessOperationName.IsDirty || _businessOperationReference.IsDirty
				|| _businessOperationDescription.IsDirty || _publicOperationCode.IsDirty || _operationUniqueIdentifier.IsDirty
				|| _operationTypeCode.IsDirty || _legalFrameWorkName.IsDirty || _legalFrameWorkCode.IsDirty
				|| _procedureProfileName.IsDirty || _procedureProfileLabel.IsDirty || _procedureProfileVersion.IsDirty
				|| _intermediumDecimalPlaces.IsDirty || _totalDecimalPlaces.IsDirty || _messageBoxRequestAddress.IsDirty
				|| _messageBoxBuyerDossierAddress.IsDirty || _typeOfContractName.IsDirty || _typeOfContractCode.IsDirty
				|| _subTypeOfContractName.IsDirty || _subTypeOfContractCode.IsDirty || _justificationTypeOfContractName.IsDirty
				|| _justificationTypeOfContractCode.IsDirty || _contractDuration.IsDirty || _contractDurationType.IsDirty
				|| _contractNoticeState.IsDirty || _contractExecutionStartDate.IsDirty || _contractExecutionEndDate.IsDirty
				|| _deliveryConditions.IsDirty || _market.IsDirty || _marketplaceName.IsDirty
				|| _fullLocation.IsDirty || _locationUniqueIdentifier.IsDirty || _basePrice.IsDirty
				|| _minPrice.IsDirty || _languages.IsDirty || _managingAuthority.IsDirty
				|| _contractingAuthority.IsDirty || _managingAuthorityCompanyCode.IsDirty || _contractingAuthorityCompanyCode.IsDirty
				|| _requestStartDate.IsDirty || _requestOnlinePublishingDate.IsDirty || _nationalOfficialPlatformOriginated.IsDirty
				|| _nationalOfficialPublishingDate.IsDirty || _nationalOfficialNoticeNumber.IsDirty || _nationalOfficialNoticeYear.IsDirty
				|| _nationalOfficialNoticePlatform.IsDirty || _nationalOfficialNoticePDFLink.IsDirty || _internationalOfficialPublishingDate.IsDirty
				|| _internationalOfficialNoticeNumber.IsDirty || _timeZone.IsDirty || _dueDateForReceivingReplies.IsDirty
				|| _dueDateForReceivingClarifications.IsDirty || _dueDateRenewingContract.IsDirty || _dueDateForReceivingObjections.IsDirty
				|| _preliminarReportObjectionsDueDate.IsDirty || _openingRepliesDate.IsDirty || _bidMaintenanceTerm.IsDirty
				|| _bidMaintenanceTermType.IsDirty || _dueDateForBidMaintenanceTerm.IsDirty || _renewableContract.IsDirty
				|| _contact.IsDirty || _lots.IsDirty || _contractNoticeDocumentList.IsDirty
				|| _requiredEnvelopes.IsDirty || _docsToDeliverOnAward.IsDirty || _openingPhasesConfiguration.IsDirty
				|| _questionnaireFileId.IsDirty || _questionnaireKeyLocation.IsDirty || _evaluationSystemFileId.IsDirty
				|| _evaluationSystemKeyLocation.IsDirty || _allowEvalSimulation.IsDirty || _acceptVariantBids.IsDirty
				|| _acceptPartialBids.IsDirty || _acceptExtraItems.IsDirty || _acceptAlternativeItems.IsDirty
				|| _acceptBundleItems.IsDirty || _acceptSplitItems.IsDirty || _acceptVolumeDiscount.IsDirty
				|| _acceptPartialAwards.IsDirty || _allowNegotiation.IsDirty || _onlineNegotiation.IsDirty
				|| _allowAuction.IsDirty || _allowAuctionInfo.IsDirty || _auctionPublishParticipantsDateTime.IsDirty
				|| _auctionStartDateTime.IsDirty || _auctionEndDateTime.IsDirty || _auctionPublishingDate.IsDirty
				|| _numberInvitedCompanies.IsDirty || _aditionalInfo.IsDirty || _currentVersion.IsDirty
				|| _isPublic.IsDirty || _showAwardDetailsOnPublicSearch.IsDirty || _isSuspended.IsDirty
				|| _suspensions.IsDirty || _priceBoundariesPerLot.IsDirty || _defineBasePrice.IsDirty
				|| _defineMinimumPrice.IsDirty || _supplierBusinessCardName.IsDirty || _cancelReason.IsDirty
				|| _paymentMethod.IsDirty || _paymentTerm.IsDirty || _allowNewInteresteds.IsDirty
				|| _requestType.IsDirty || _invitationScope.IsDirty || _categoriesSelection.IsDirty
				|| _questionnaireHTMLHash.IsDirty || _evaluationHTMLHash.IsDirty || _questionnairePdfFileName.IsDirty
				|| _automaticallyOpened.IsDirty || _showPublishUser.IsDirty || _publishUserCode.IsDirty
				|| _showResponsibleUser.IsDirty || _responsibleUserCode.IsDirty || _receiptsIds.IsDirty
				|| _contractNoticeCancelData.IsDirty || _publicMessagesIds.IsDirty || _specificLegalFrameWorkName.IsDirty
				|| _specificLegalFrameWorkCode.IsDirty || _specificLegalFrameWorkBASECode.IsDirty || _requireSubmissionOfSamples.IsDirty
				|| _whenWillSampleSubmissionBeRequired.IsDirty || _sampleSubmissionNotes.IsDirty || _openingOfProposalsIsAPublicEvent.IsDirty
				|| _openingProposalsEventNotes.IsDirty || _allowVisitsToThePlaceOfWork.IsDirty || _dueDateForVisits.IsDirty
				|| _additionalInformation.IsDirty || _categoryId.IsDirty || _virtualCategory.IsDirty
				|| _showAdditionalInformation.IsDirty || _showSubmissionAlsoInPaper.IsDirty || _contractNoticeType.IsDirty
				|| _isAuctionFromRequest.IsDirty || _acceptedBidsFormat.IsDirty || _documentConfidentialityChanges.IsDirty
				|| _additionalContractLocations.IsDirty || _profileDocUniqueName.IsDirty || _limitRepliesToSmallCompanies.IsDirty
				|| _allowReplies.IsDirty || _subProcedureTypeCode.IsDirty || _subProcedureTypeName.IsDirty
				|| _contractSignatureDate.IsDirty || _startDateExecutionOfContract.IsDirty || _executionOfContractTerm.IsDirty
				|| _targetDateForReplyRegistration.IsDirty || _publicAnnouncementForPreQualificationPublishingDate.IsDirty || _deadlineToShowInterest.IsDirty
				|| _deadlineToEvaluateInterestedSuppliers.IsDirty || _shortlistReportPublishingDate.IsDirty || _deadlineToSubmitShortlistReportObjections.IsDirty
				|| _shortlistApprovalDate.IsDirty || _publicAnnouncementPublishingDate.IsDirty || _legalAnnouncementPublishingDate.IsDirty
				|| _deadlineToRequireSMELimitation.IsDirty
				|| _deadlineToMakeAmendments.IsDirty || _deadlineToReplyClarificationsAboutDraftSpecifications.IsDirty || _evaluationReportPublishingDate.IsDirty
				|| _deadlineToSubmitObjectionsToEvaluationReport.IsDirty || _eligibilityDate.IsDirty || _technicalAndEconomicAppraisalDate.IsDirty
				|| _awardExpeditionDate.IsDirty || _deadlineForContractSubscription.IsDirty || _contractWarrantyDeliveryDate.IsDirty
				|| _contractWarrantyApprovalDateAndContractExecutionStartDate.IsDirty || _riskAssessmentMeetingDate.IsDirty || _deadlineToSubmitClarificationsAboutReplies.IsDirty
				|| _repliesListPublishingDate.IsDirty || _offerAcceptancePublishingDate.IsDirty || _awardDecisionMeetingDate.IsDirty
				|| _awardDecisioPublishingDate.IsDirty || _lotteryDate.IsDirty || _lotteryPublication.IsDirty
				|| _invitationPublishingDate.IsDirty || _deadlineToSubmitDocuments.IsDirty || _qualifyingRequirmentsReportPublishingDate.IsDirty
				|| _deadlineToSubmitObjectionsToTheAccreditationReport.IsDirty || _draftDocumentsPublishingDate.IsDirty || _officialStartDateForSelectionProcess.IsDirty
				|| _deadline2SubmitClarificationsAboutFinalSpecs.IsDirty || _deadline2ReplyClarificationsAboutFinalSpecs.IsDirty || _finalSpecificationsPublishingDateEstimate.IsDirty
				|| _dueDateForReceivingObservations.IsDirty || _dueDateForReplyObservations.IsDirty || _deadlineToPublicateSMELimitationNotice.IsDirty
				|| _budgetSettingsId.IsDirty || _budgetSettingsKeyLocation.IsDirty || _budgetSettingsHTMLHash.IsDirty
				|| _closedForClarifications.IsDirty || _displayPublicMessageinPublicSearch.IsDirty || _displayOnPrivateContractNotice.IsDirty
				|| _displayOnPublicContractNotice.IsDirty || _specialProceduralInstrumentType.IsDirty || _financialSettings.IsDirty
				|| _publishingPlan.IsDirty || _awardDecisionPublishingDate.IsDirty || _defineAdvancedSettings.IsDirty
				|| _aPPIdId.IsDirty || _usePriceListValues.IsDirty || _acquisitionFromAnnualPurchasingPlan.IsDirty
				|| _customSettings.IsDirty || _clarificationFormat.IsDirty || _advancedContractManagementActive.IsDirty
				|| _commercialAgreements.IsDirty || _contractEndDate.IsDirty || _hasDocumentsTypeClass.IsDirty
				|| _documentsTypeClass.IsDirty || _complyWithMinimalPurchaseFromSmallProducers.IsDirty || _hasItemsNotRelatedToTheArticle.IsDirty
				|| _processAssociatedWithSentenceT302.IsDirty || _publicFilesIsOnExternalStorage.IsDirty || _onlyPublicity.IsDirty
				|| _awardedCompanyCode.IsDirty || _awardedCompanyName.IsDirty || _limitRepliesToSmallCompaniesByLot.IsDirty
				|| _procedureCurrencyCode.IsDirty || _procedureCountryCode.IsDirty || _procedureCountryVersion.IsDirty
				|| _procedureCountryNorm.IsDirty || _code.IsDirty
				);
			}
		}
	}
}
