/*
 * Reports whether a buyer work area model holds unsaved changes by overriding the base class's
 * IsDirty check. The result combines the base class's own flag with the IsDirty flag of every
 * value the model keeps: request and dossier details, action-availability flags, lists and grids,
 * widget sources and model keys. The check runs on each read and stores nothing, so it always
 * reflects the current state of those values. Code that decides whether to save or warn about
 * pending edits only needs this one property, not each field in turn.
 */
#region Usings and namespaces

using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using AlneDex.Mvc.Community.Interests.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.BI.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    #endregion


        public abstract partial class BuyerWorkAreaModelGenerated: MVCInstanceModelBase {


        /// <summary>
        /// The override widens the base rule instead of replacing it, because base.IsDirty is the
        /// first term of the chain. Changes the base class tracks still make the model dirty even
        /// if every field below is clean. Any backing field that should count as an edit must
        /// appear as a term in the chain. If a field is left out, changing only that field leaves
        /// this property false, and the model then looks unchanged to anything that checks it.
        /// </summary>
        public override bool IsDirty { 
            // The property has only a getter, so callers can read the dirty state but cannot set
            // it directly. A model becomes clean only when base.IsDirty and every listed field
            // report clean on their own. Nothing here caches a result, so each read walks the
            // chain again from the start. That keeps the answer current after any field changes,
            // at the cost of re-reading the flags every time.
            get { 
                return base.IsDirty ||
				_canCreateMessage.IsDirty ||
				_selectedRequestUniqueIdentifier.IsDirty ||
				_selectedRequest.IsDirty ||
				_proceduresRequests.IsDirty ||
				_buyerDossierId.IsDirty ||
				_buyerDossierUniqueIdentifier.IsDirty ||
				_numberOfRequests.IsDirty ||
				_numberOfRequestsConsulta.IsDirty ||
				_numberOfPhases.IsDirty ||
				_procedureCurrency.IsDirty ||
				_buyerDossierStateLabel.IsDirty ||
				_buyerDossierState.IsDirty ||
				_requestStateWithoutTranslation.IsDirty ||
				_requestType.IsDirty ||
				_requestState.IsDirty ||
				_requestReference.IsDirty ||
				_requestName.IsDirty ||
				_description.IsDirty ||
				_basePrice.IsDirty ||
				_timeZoneCode.IsDirty ||
				_isStarred.IsDirty ||
				_openingDateTime.IsDirty ||
				_onlinePublishingDate.IsDirty ||
				_dueDateForReceivingClarifications.IsDirty ||
				_categoryId.IsDirty ||
				_categoryDescription.IsDirty ||
				_buyerDossierObject.IsDirty ||
				_procedureProfileName.IsDirty ||
				_procedurePhase.IsDirty ||
				_businessOperationName.IsDirty ||
				_businessOperationNameAlt.IsDirty ||
				_businessOperationCountry.IsDirty ||
				_hasAccessToManageTeam.IsDirty ||
				_canChangeTeam.IsDirty ||
				_showEAuctionWidget.IsDirty ||
				_auctionState.IsDirty ||
				_auctionStates.IsDirty ||
				_auctionRoundNumber.IsDirty ||
				_auctionStartDate.IsDirty ||
				_auctionExpectedEndDate.IsDirty ||
				_auctionCurrentRequestUniqueIdentifier.IsDirty ||
				_categoryTypes.IsDirty ||
				_companySearchCategoryTypeCode.IsDirty ||
				_companySearchCategory.IsDirty ||
				_generalMessages.IsDirty ||
				_companiesInterestedMessageRecipients.IsDirty ||
				_hasDocumentsToSend.IsDirty ||
				_companiesExternalProposal.IsDirty ||
				_selectedCompanyExternalProposal.IsDirty ||
				_currentStep.IsDirty ||
				_currentDossier.IsDirty ||
				_currentPPI.IsDirty ||
				_selectedNegotiationsForDeletion.IsDirty ||
				_negotiationRequestListInDraftState.IsDirty ||
				_negotiationRequestList.IsDirty ||
				_negotiationGrid.IsDirty ||
				_negotiationWidgetSearchCriteria.IsDirty ||
				_tasksList.IsDirty ||
				_relatedDossiersList.IsDirty ||
				_selectedRequestCurrentStep.IsDirty ||
				_comparativeAnalysisList.IsDirty ||
				_awardList.IsDirty ||
				_awardListGrid.IsDirty ||
				_buyerCatalogListGrid.IsDirty ||
				_amendmentsList.IsDirty ||
				_amendmentsListAll.IsDirty ||
				_envelopesList.IsDirty ||
				_selectedDocsIds.IsDirty ||
				_inboxItems.IsDirty ||
				_inboxUniqueIdentifier.IsDirty ||
				_clarifications.IsDirty ||
				_clarificationsDueDate.IsDirty ||
				_errorsAndOmissions.IsDirty ||
				_receipts.IsDirty ||
				_activeRequestClarificationsMessageBoxId.IsDirty ||
				_activeRequestErrorsAndOmissionsMessageBoxId.IsDirty ||
				_isPrintPdfActionAvailable.IsDirty ||
				_isCreateMessageActionAvailable.IsDirty ||
				_isCreateTaskActionAvailable.IsDirty ||
				_isCopyBuyerDossierActionAvailable.IsDirty ||
				_isCreateBuyerDossierActionAvailable.IsDirty ||
				_isCreateRequestActionAvailable.IsDirty ||
				_isCreateNewRequestActionAvailable.IsDirty ||
				_isCreateSecondFaseRequestActionAvailable.IsDirty ||
				_inRequestCreation.IsDirty ||
				_requestCreationFinished.IsDirty ||
				_isCopyRequestActionAvailable.IsDirty ||
				_isCreateNegotiationRequestActionAvailable.IsDirty ||
				_isCreateAmendmentActionAvailable.IsDirty ||
				_isCreateComparativeMapActionAvailable.IsDirty ||
				_isCreateEvaluationSheetActionAvailable.IsDirty ||
				_isCreateExternalProposalActionAvailable.IsDirty ||
				_isCreateExternalProposalWidgetAvailable.IsDirty ||
				_isCreateAwardActionAvailable.IsDirty ||
				_isRedirectToCreateClarificationsActionAvailable.IsDirty ||
				_isCreateClarificationActionAvailable.IsDirty ||
				_isChangeProcedureTeamAvailable.IsDirty ||
				_allowNegotiationRequests.IsDirty ||
				_allowAuctions.IsDirty ||
				_allowAuctionInfo.IsDirty ||
				_hasEauctionOffer.IsDirty ||
				_isEAuctionsResourceActive.IsDirty ||
				_isExportAllDocumentsAvailable.IsDirty ||
				_hasAsynchronousDocuments.IsDirty ||
				_avaiableTeams.IsDirty ||
				_newProcTeamId.IsDirty ||
				_documentsList.IsDirty ||
				_additionalLocationsList.IsDirty ||
				_taskApprovalModelKey.IsDirty ||
				_hasEvaluationModel.IsDirty ||
				_currentDetails.IsDirty ||
				_showTeamAlert.IsDirty ||
				_usingTeams.IsDirty ||
				_companyUserCodes.IsDirty ||
				_bUs.IsDirty ||
				_avaiableUsersGroups.IsDirty ||
				_createTeamAutomatically.IsDirty ||
				_disclaimerBiddersList.IsDirty ||
				_biddersListIsPublic.IsDirty ||
				_disclaimerBiddersProposalsList.IsDirty ||
				_biddersProposalsListIsPublic.IsDirty ||
				_filterClarificationsUniqueIdentifier.IsDirty ||
				_filterErrorsAndOmissionsUniqueIdentifier.IsDirty ||
				_requestReferenceToCopy.IsDirty ||
				_replyUIdBeingCreated.IsDirty ||
				_hasReplyCreationFinished.IsDirty ||
				_requestUIdBeingCloned.IsDirty ||
				_hasRequestCloningFinished.IsDirty ||
				_requestProfileDocUniqueName.IsDirty ||
				_contractWidgetCurrentRequest.IsDirty ||
				_contractWidgetRequests.IsDirty ||
				_contractWidgetContracts.IsDirty ||
				_contractWidgetContractsGrid.IsDirty ||
				_isCreateContractActionAvailable.IsDirty ||
				_comparativeMapWidgetComparativeGrid.IsDirty ||
				_isOpeningPhase.IsDirty ||
				_isAutomaticallyOpen.IsDirty ||
				_isExternalProposal.IsDirty ||
				_isFenlalioConnect.IsDirty ||
				_currentHorizontalTimeline.IsDirty ||
				_isFullTimelineAvailable.IsDirty ||
				_evaluationSheetGridList.IsDirty ||
				_bubbleChartItems.IsDirty ||
				_bubbleChartShowTotal.IsDirty ||
				_hideCompanyNamesOnRepliesList.IsDirty ||
				_repliesList.IsDirty ||
				_repliesGridList.IsDirty ||
				_repliesListOrderBy.IsDirty ||
				_currentInbox.IsDirty ||
				_dueDateForReceivingReplies.IsDirty ||
				_nextOpeningDateTime.IsDirty ||
				_isOpened.IsDirty ||
				_biddersListIsPublished.IsDirty ||
				_biddersRepliesListIsPublished.IsDirty ||
				_isOpening.IsDirty ||
				_isPrivateProcedure.IsDirty ||
				_showExternalRepliesImagesCol.IsDirty ||
				_isGridActionsAvailable.IsDirty ||
				_supplierBusinessCardName.IsDirty ||
				_isFinishProcedureDraftPhaseAvailable.IsDirty ||
				_isFinishRequestAvailable.IsDirty ||
				_publishInterestedListAvailable.IsDirty ||
				_currentInterestedListToPublish.IsDirty ||
				_currentInterestedListToPublishItems.IsDirty ||
				_interestedListToPublishItems2Save.IsDirty ||
				_suppliersInterestedInReplyingList.IsDirty ||
				_suppliersInterestedInReplyingListAll.IsDirty ||
				_interestedListToPublishStartIdx.IsDirty ||
				_interestedListToPublishEndIdx.IsDirty ||
				_interestedListToPublishPageNumber.IsDirty ||
				_inRequestEdition.IsDirty ||
				_isCanceledRequest.IsDirty ||
				_isNegotiationRequest.IsDirty ||
				_isEAuctionRequest.IsDirty ||
				_isWaitingForReplies.IsDirty ||
				_negotiationRoundsList.IsDirty ||
				_currentSelectedRound.IsDirty ||
				_negotiationRoundLastUniqueIdentifier.IsDirty ||
				_countDownDateHelpText.IsDirty ||
				_countDownDateDefinedInPPI.IsDirty ||
				_isNoRepliesCountDownLabelHidden.IsDirty ||
				_phasesModalTitle.IsDirty ||
				_assessmentState.IsDirty ||
				_allowReplies.IsDirty ||
				_isAwarded.IsDirty ||
				_isContractNoticeCreationFinished.IsDirty ||
				_isPublicContractNoticeLinkAreaVisible.IsDirty ||
				_isPublicContractNoticeLinkVisible.IsDirty ||
				_contractNoticeUID.IsDirty ||
				_eventsWidgetSource.IsDirty ||
				_suppliersInterestedSource.IsDirty ||
				_buyerMessagesWidgetSource.IsDirty ||
				_sendMessageRecipientsGroupPublic.IsDirty ||
				_isPrintView.IsDirty ||
				_isUTC.IsDirty ||
				_dueDateForReceivingClarificationsErrorsAndOmissions.IsDirty ||
				_onNegotiationPhase.IsDirty ||
				_urlDocumentUniqueIdentifier.IsDirty ||
				_hasAssessmentInProcedureInbox.IsDirty ||
				_isDPSMode.IsDirty ||
				_showConfirmDialogBeforeAcquisitionStart.IsDirty ||
				_hasOpenProtocol.IsDirty ||
				_isCreateAmendmentSimpleActionAvailable.IsDirty ||
				_canAwardSimpleTender.IsDirty ||
				_awardReplyIdentifier.IsDirty ||
				_decimalPlacesSimpleTender.IsDirty ||
				_isPublishRepliesListAvailable.IsDirty ||
				_enableStateAndReason.IsDirty ||
				_listCanBePublic.IsDirty ||
				_allowMultiplesInstances.IsDirty ||
				_bubbleChartIncludeModelKey.IsDirty ||
				_repliesBlockIncModelKey.IsDirty ||
				_awardsBlockIncModelKey.IsDirty ||
				_contractsBlockIncModelKey.IsDirty ||
				_buyerCatalogBlockIncModelKey.IsDirty ||
				_comparativeMapsBlockIncModelKey.IsDirty ||
				_negotiationBlockIncModelKey.IsDirty ||
				_evaluationBlockIncModelKey.IsDirty ||
				_eauctionBlockIncModelKey.IsDirty ||
				_messageBuyerWidgetModelKey.IsDirty ||
				_tasksWidgetModelKey.IsDirty ||
				_errorsAndOmissionsWidgetModelKey.IsDirty ||
				_clarificationsWidgetModelKey.IsDirty ||
				_procedureWorkflowViewModelKey.IsDirty ||
				_interestedSuppliersWidgetModelKey.IsDirty ||
				_eventsWidgetModelKey.IsDirty ||
				_receiptsWidgetModelKey.IsDirty ||
				_supplierDocumentsWidgetModelKey.IsDirty ||
				_buyerDossierGeneralInformationModelKey.IsDirty ||
				_buyerDossierConfigureProcessModelKey.IsDirty;
            } 
        }


        #region Child methods
        #endregion
    }
}
