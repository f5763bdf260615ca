using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Common.ValueObjects;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Context;
using Fenlalio.CommonLibrary.EntitiesBase.EntityMetaData;
using Fenlalio.CommonLibrary.EntitiesBase.EntityMetaData.Enum;
using Fenlalio.CommonLibrary.EntitiesBase.EntityMetaData.Structure;
using Fenlalio.CommonLibrary.EntitiesBase.Security.Authorization.EntityOperations;
using Fenlalio.CommonLibrary.EntitiesBase.Security.Authorization.StateMachineOperations;
using Fenlalio.CommonLibrary.EntitiesBase.StateMachines;
using Fenlalio.CommonLibrary.Translator.Language;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Profile.Models;
using Fenlalio.CommonLibrary.MvcLib.Description.ModelProcessor;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.BinderInterface;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ClientReferenceNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ConfigNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ControlNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueBinderExtensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Translations.Models;
using Fenlalio.CommonLibrary.MetaModels.AccuntingMetaModel;
using Fenlalio.CommonLibrary.MetaModels.AccuntingMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ChartingMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ChartingMetaModel.Chart;
using Fenlalio.CommonLibrary.MetaModels.ChartingMetaModel.Chart.Generated;
using Fenlalio.CommonLibrary.MetaModels.ChartingMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.CommonMetaModel;
using Fenlalio.CommonLibrary.MetaModels.CommonMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.CommonMetaModel.Notations;
using Fenlalio.CommonLibrary.MetaModels.CommonMetaModel.Notations.Generated;
using Fenlalio.CommonLibrary.MetaModels.DossierMetaModel;
using Fenlalio.CommonLibrary.MetaModels.DossierMetaModel.Criteria;
using Fenlalio.CommonLibrary.MetaModels.DossierMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ECatalogMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ECatalogMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.EncyclopaediaMetaModel;
using Fenlalio.CommonLibrary.MetaModels.EncyclopaediaMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ExternalProposalMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ExternalProposalMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ExternalProposalProceduresMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ExternalProposalProceduresMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ExternalProposalProceduresMetaModel.ValueTypes;
using Fenlalio.CommonLibrary.MetaModels.EAuctionMetaModel;
using Fenlalio.CommonLibrary.MetaModels.EAuctionMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.EcommerceMetaModel;
using Fenlalio.CommonLibrary.MetaModels.EcommerceMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.EcommerceMetaModel.Models;
using Fenlalio.CommonLibrary.MetaModels.EcommerceMetaModel.Models.Generated;
using Fenlalio.CommonLibrary.MetaModels.FormsMetaModel;
using Fenlalio.CommonLibrary.MetaModels.FormsMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.InteroperabilityMetaModel;
using Fenlalio.CommonLibrary.MetaModels.InteroperabilityMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.InteroperabilityMetaModel.Temp;
using Fenlalio.CommonLibrary.MetaModels.ListingMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ListingMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.MasterDataMetaModel;
using Fenlalio.CommonLibrary.MetaModels.MasterDataMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.MessagesMetaModel;
using Fenlalio.CommonLibrary.MetaModels.MessagesMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.NotificationsMetaModel;
using Fenlalio.CommonLibrary.MetaModels.NotificationsMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.OrganizationsMetaModel;
using Fenlalio.CommonLibrary.MetaModels.OrganizationsMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.OrganizationsMetaModel.Ui;
using Fenlalio.CommonLibrary.MetaModels.ParticipantsMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ParticipantsMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ParticipantsMetaModel.Ui;
using Fenlalio.CommonLibrary.MetaModels.PortalMetaModel;
using Fenlalio.CommonLibrary.MetaModels.PortalMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.PortalMetaModel.UI;
using Fenlalio.CommonLibrary.MetaModels.ProcurementContractMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ProcurementContractMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ProcurementProcedureProfileMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ProcurementProcedureProfileMetaModel.Generated;
using AlneDex.DataSheetManager.MetaModels;
using AlneDex.DataSheetManager.MetaModels.Generated;
using AlneDex.ItemLibrary.MetaModel;
using AlneDex.ItemLibrary.MetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ProcurementProcedureProposalsMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ProcurementProcedureProposalsMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ProcurementProcedureRequestsMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ProcurementProcedureRequestsMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ProcurementProcedureRequestsMetaModel.ValueTypes;
using Fenlalio.CommonLibrary.MetaModels.ProcurementProcedureRoundsMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ProcurementProcedureRoundsMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ProcurementProcurementMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ProcurementProcurementMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ProcurementProcurementMetaModel.ValueTypes;
using Fenlalio.CommonLibrary.MetaModels.ProjectContractLegalFrameworkMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ProjectContractLegalFrameworkMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.PublicationsMetaModel;
using Fenlalio.CommonLibrary.MetaModels.PublicationsMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ReferenceDataMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ReferenceDataMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ReportMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ReportMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.ReportMetaModel.Reports.Configs;
using Fenlalio.CommonLibrary.MetaModels.ReportMetaModel.Reports.Configs.Generated;
using Fenlalio.CommonLibrary.MetaModels.ReportMetaModel.Reports.SimpleReports;
using Fenlalio.CommonLibrary.MetaModels.ReportMetaModel.Reports.SimpleReports.Generated;
using AlneDex.Archive.MetaModels.Client;
using AlneDex.Archive.MetaModels.Client.Generated;
using AlneDex.Archive.MetaModels.Client.ValueTypes;
using Fenlalio.CommonLibrary.MetaModels.TranslationsMetaModel;
using Fenlalio.CommonLibrary.MetaModels.TranslationsMetaModel.Generated;
using AlneDex.BLTemplate.MetaModel;
using AlneDex.BLTemplate.MetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.UsersMetaModel;
using Fenlalio.CommonLibrary.MetaModels.UsersMetaModel.Generated;
using Fenlalio.CommonLibrary.MetaModels.UsersMetaModel.Ui;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Tenant.Models;
using Fenlalio.CommonLibrary.MvcBase.Ui;
using Fenlalio.CommonLibrary.MvcBase.Ui.Models;
using Fenlalio.CommonLibrary.MvcBase.Users.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Tasks;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.BinderExtensions.Aliases;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Files;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Images;
//This file is autogenerated. All modifications on this file will be lost
//File: Tendering/Models/Generated/BuyerWorkAreaSpecificAreaGridsModelGenerated.cs
using System; // dont_format
using System.Collections; // dont_format
using System.Collections.Generic; // dont_format
using System.Linq; // dont_format
using System.Runtime.Serialization; // dont_format
using System.Text; // dont_format
using System.Web; // dont_format
using System.Web.UI; // dont_format
using System.ComponentModel.DataAnnotations; // dont_format
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
	#pragma warning disable 108
	#pragma warning disable 109
	/// <summary>
	/// Label: Buyer WorkArea Model
	/// </summary>
	public abstract partial class BuyerWorkAreaSpecificAreaGridsModelGenerated : MVCInstanceModelBase {
	    /// <summary>
	    /// The model counts as changed when its base state or any one of the listed fields reports
	    /// a change. It is unchanged only when every term below is false. A field that is declared
	    /// in this class but left out of this list never makes the model count as changed, however
	    /// its value moves, so a new field needs its own term here to be noticed.
	    /// </summary>
	    public override System.Boolean IsDirty
		    {
		        // The getter reads state without setting it. Reading IsDirty does not clear or
		        // reset any flag, so it can be called any number of times and gives the same
		        // answer until a field or the base state changes.
		        get
		        {
		            // The terms are joined with the short-circuiting ||, so evaluation stops at
		            // the first one that is true. base.IsDirty comes first: when it is true, none
		            // of the field getters below are touched. Each field is dereferenced without a
		            // null check, so a field reached while it is null throws a
		            // NullReferenceException instead of returning false. Every field must
		            // therefore be non-null whenever this getter can get past the earlier terms.
		            // For example, when only _widgetAuctionModelKey has changed, every earlier
		            // term is evaluated and found false, and that last term alone makes the result
		            // true. When nothing has changed, all terms run and the result is false.
		            // Because the order only affects how many terms are evaluated, reordering the
		            // list does not change the result, provided no getter has side effects and no
		            // field is null.
		            return  base.IsDirty || 
		                    this._buyerDossierModelKey.IsDirty || 
		                    this._isContentZone.IsDirty || 
		                    this._isUTC.IsDirty || 
		                    this._nextOpeningDateTimeText.IsDirty || 
		                    this._dueDate.IsDirty || 
		                    this._onNegotiationPhase.IsDirty || 
		                    this._totalsDecimalPlaces.IsDirty || 
		                    this._currentDossierUniqueIdentifier.IsDirty || 
		                    this._state.IsDirty || 
		                    this._selectedRequestRequestType.IsDirty || 
		                    this._selectedRequestUniqueIdentifier.IsDirty || 
		                    this._currentPPIUniqueIdentifier.IsDirty || 
		                    this._defineLots.IsDirty || 
		                    this._canCreateMessage.IsDirty || 
		                    this._selectedRequest.IsDirty || 
		                    this._selectedRequestCurrentStep.IsDirty || 
		                    this._proceduresRequests.IsDirty || 
		                    this._buyerDossierId.IsDirty || 
		                    this._buyerDossierUniqueIdentifier.IsDirty || 
		                    this._numberOfRequests.IsDirty || 
		                    this._numberOfRequestsConsulta.IsDirty || 
		                    this._numberOfPhases.IsDirty || 
		                    this._procedureCurrency.IsDirty || 
		                    this._buyerDossierStateLabel.IsDirty || 
		                    this._buyerDossierState.IsDirty || 
		                    this._requestStateWithoutTranslation.IsDirty || 
		                    this._requestType.IsDirty || 
		                    this._requestState.IsDirty || 
		                    this._requestReference.IsDirty || 
		                    this._requestName.IsDirty || 
		                    this._description.IsDirty || 
		                    this._basePrice.IsDirty || 
		                    this._timeZoneCode.IsDirty || 
		                    this._isStarred.IsDirty || 
		                    this._openingDateTime.IsDirty || 
		                    this._onlinePublishingDate.IsDirty || 
		                    this._dueDateForReceivingClarifications.IsDirty || 
		                    this._categoryId.IsDirty || 
		                    this._categoryDescription.IsDirty || 
		                    this._buyerDossierObject.IsDirty || 
		                    this._procedureProfileName.IsDirty || 
		                    this._procedurePhase.IsDirty || 
		                    this._businessOperationName.IsDirty || 
		                    this._businessOperationNameAlt.IsDirty || 
		                    this._businessOperationCountry.IsDirty || 
		                    this._hasAccessToManageTeam.IsDirty || 
		                    this._canChangeTeam.IsDirty || 
		                    this._showEAuctionWidget.IsDirty || 
		                    this._auctionState.IsDirty || 
		                    this._auctionStates.IsDirty || 
		                    this._auctionRoundNumber.IsDirty || 
		                    this._auctionStartDate.IsDirty || 
		                    this._auctionExpectedEndDate.IsDirty || 
		                    this._auctionCurrentRequestUniqueIdentifier.IsDirty || 
		                    this._categoryTypes.IsDirty || 
		                    this._companySearchCategoryTypeCode.IsDirty || 
		                    this._companySearchCategory.IsDirty || 
		                    this._generalMessages.IsDirty || 
		                    this._companiesInterestedMessageRecipients.IsDirty || 
		                    this._hasDocumentsToSend.IsDirty || 
		                    this._companiesExternalProposal.IsDirty || 
		                    this._selectedCompanyExternalProposal.IsDirty || 
		                    this._currentStep.IsDirty || 
		                    this._currentDossier.IsDirty || 
		                    this._currentPPI.IsDirty || 
		                    this._selectedNegotiationsForDeletion.IsDirty || 
		                    this._negotiationRequestListInDraftState.IsDirty || 
		                    this._negotiationRequestList.IsDirty || 
		                    this._negotiationGrid.IsDirty || 
		                    this._negotiationWidgetSearchCriteria.IsDirty || 
		                    this._tasksList.IsDirty || 
		                    this._relatedDossiersList.IsDirty || 
		                    this._comparativeAnalysisList.IsDirty || 
		                    this._awardList.IsDirty || 
		                    this._awardListGrid.IsDirty || 
		                    this._buyerCatalogListGrid.IsDirty || 
		                    this._awardListSearchCriteria.IsDirty || 
		                    this._amendmentsList.IsDirty || 
		                    this._amendmentsListAll.IsDirty || 
		                    this._envelopesList.IsDirty || 
		                    this._selectedDocsIds.IsDirty || 
		                    this._inboxItems.IsDirty || 
		                    this._inboxUniqueIdentifier.IsDirty || 
		                    this._clarifications.IsDirty || 
		                    this._clarificationsDueDate.IsDirty || 
		                    this._errorsAndOmissions.IsDirty || 
		                    this._receipts.IsDirty || 
		                    this._activeRequestClarificationsMessageBoxId.IsDirty || 
		                    this._activeRequestErrorsAndOmissionsMessageBoxId.IsDirty || 
		                    this._isPrintPdfActionAvailable.IsDirty || 
		                    this._isCreateMessageActionAvailable.IsDirty || 
		                    this._isCreateTaskActionAvailable.IsDirty || 
		                    this._isCopyBuyerDossierActionAvailable.IsDirty || 
		                    this._isCreateBuyerDossierActionAvailable.IsDirty || 
		                    this._isCreateRequestActionAvailable.IsDirty || 
		                    this._isCreateNewRequestActionAvailable.IsDirty || 
		                    this._isCreateSecondFaseRequestActionAvailable.IsDirty || 
		                    this._inRequestCreation.IsDirty || 
		                    this._isONLVDonwloadActionAvailable.IsDirty || 
		                    this._oNLVDownloadFilesHash.IsDirty || 
		                    this._oNLVDownloadFilesName.IsDirty || 
		                    this._oNLVDownloadZipFileName.IsDirty || 
		                    this._requestCreationFinished.IsDirty || 
		                    this._isCopyRequestActionAvailable.IsDirty || 
		                    this._isCreateNegotiationRequestActionAvailable.IsDirty || 
		                    this._isCreateAmendmentActionAvailable.IsDirty || 
		                    this._isCreateComparativeMapActionAvailable.IsDirty || 
		                    this._isCreateEvaluationSheetActionAvailable.IsDirty || 
		                    this._isCreateExternalProposalActionAvailable.IsDirty || 
		                    this._isCreateExternalProposalWidgetAvailable.IsDirty || 
		                    this._isCreateAwardActionAvailable.IsDirty || 
		                    this._isRedirectToCreateClarificationsActionAvailable.IsDirty || 
		                    this._isCreateClarificationActionAvailable.IsDirty || 
		                    this._isChangeProcedureTeamAvailable.IsDirty || 
		                    this._allowNegotiationRequests.IsDirty || 
		                    this._allowAuctions.IsDirty || 
		                    this._allowAuctionInfo.IsDirty || 
		                    this._hasEauctionOffer.IsDirty || 
		                    this._isEAuctionsResourceActive.IsDirty || 
		                    this._isExportAllDocumentsAvailable.IsDirty || 
		                    this._isSendToELAKAvailable.IsDirty || 
		                    this._isViewDocumentsSentToELAKAvailable.IsDirty || 
		                    this._sendingToELAKFinished.IsDirty || 
		                    this._companiesToInviteStartIndex.IsDirty || 
		                    this._companiesToInviteEndIndex.IsDirty || 
		                    this._companiesToInvitePageNumber.IsDirty || 
		                    this._avaiableTeams.IsDirty || 
		                    this._newProcTeamId.IsDirty || 
		                    this._documentsList.IsDirty || 
		                    this._additionalLocationsList.IsDirty || 
		                    this._taskApprovalModelKey.IsDirty || 
		                    this._hasEvaluationModel.IsDirty || 
		                    this._events.IsDirty || 
		                    this._currentDetails.IsDirty || 
		                    this._wallFilters.IsDirty || 
		                    this._selectedFilter.IsDirty || 
		                    this._wallOrderFilters.IsDirty || 
		                    this._selectedOrderFilter.IsDirty || 
		                    this._showTeamAlert.IsDirty || 
		                    this._usingTeams.IsDirty || 
		                    this._companyUserCodes.IsDirty || 
		                    this._bUs.IsDirty || 
		                    this._avaiableUsersGroups.IsDirty || 
		                    this._createTeamAutomatically.IsDirty || 
		                    this._disclaimerBiddersList.IsDirty || 
		                    this._biddersListIsPublic.IsDirty || 
		                    this._disclaimerBiddersProposalsList.IsDirty || 
		                    this._biddersProposalsListIsPublic.IsDirty || 
		                    this._filterClarificationsUniqueIdentifier.IsDirty || 
		                    this._filterErrorsAndOmissionsUniqueIdentifier.IsDirty || 
		                    this._requestReferenceToCopy.IsDirty || 
		                    this._replyUIdBeingCreated.IsDirty || 
		                    this._hasReplyCreationFinished.IsDirty || 
		                    this._requestUIdBeingCloned.IsDirty || 
		                    this._hasRequestCloningFinished.IsDirty || 
		                    this._requestProfileDocUniqueName.IsDirty || 
		                    this._contractWidgetCurrentRequest.IsDirty || 
		                    this._contractWidgetRequests.IsDirty || 
		                    this._contractWidgetContracts.IsDirty || 
		                    this._contractWidgetContractsGrid.IsDirty || 
		                    this._contractWidgetSearchCriteria.IsDirty || 
		                    this._isCreateContractActionAvailable.IsDirty || 
		                    this._comparativeMapWidgetComparativeGrid.IsDirty || 
		                    this._comparativeMapWidgetSearchCriteria.IsDirty || 
		                    this._isOpeningPhase.IsDirty || 
		                    this._isAutomaticallyOpen.IsDirty || 
		                    this._isExternalProposal.IsDirty || 
		                    this._isVortalConnect.IsDirty || 
		                    this._currentHorizontalTimeline.IsDirty || 
		                    this._isFullTimelineAvailable.IsDirty || 
		                    this._evaluationSheetList.IsDirty || 
		                    this._evaluationSheetGridList.IsDirty || 
		                    this._evaluationSheetListOrderBy.IsDirty || 
		                    this._bubbleChartItems.IsDirty || 
		                    this._bubbleChartShowTotal.IsDirty || 
		                    this._hideCompanyNamesOnRepliesList.IsDirty || 
		                    this._repliesList.IsDirty || 
		                    this._repliesGridList.IsDirty || 
		                    this._repliesListOrderBy.IsDirty || 
		                    this._currentInbox.IsDirty || 
		                    this._dueDateForReceivingReplies.IsDirty || 
		                    this._nextOpeningDateTime.IsDirty || 
		                    this._isOpened.IsDirty || 
		                    this._biddersListIsPublished.IsDirty || 
		                    this._biddersRepliesListIsPublished.IsDirty || 
		                    this._isOpening.IsDirty || 
		                    this._isPrivateProcedure.IsDirty || 
		                    this._showExternalRepliesImagesCol.IsDirty || 
		                    this._isGridActionsAvailable.IsDirty || 
		                    this._supplierBusinessCardName.IsDirty || 
		                    this._isFinishProcedureDraftPhaseAvailable.IsDirty || 
		                    this._isFinishRequestAvailable.IsDirty || 
		                    this._publishInterestedListAvailable.IsDirty || 
		                    this._currentInterestedListToPublish.IsDirty || 
		                    this._currentInterestedListToPublishItems.IsDirty || 
		                    this._interestedListToPublishItems2Save.IsDirty || 
		                    this._suppliersInterestedInReplyingList.IsDirty || 
		                    this._suppliersInterestedInReplyingListAll.IsDirty || 
		                    this._interestedListToPublishStartIdx.IsDirty || 
		                    this._interestedListToPublishEndIdx.IsDirty || 
		                    this._interestedListToPublishPageNumber.IsDirty || 
		                    this._inRequestEdition.IsDirty || 
		                    this._isCanceledRequest.IsDirty || 
		                    this._isNegotiationRequest.IsDirty || 
		                    this._isEAuctionRequest.IsDirty || 
		                    this._isWaitingForReplies.IsDirty || 
		                    this._negotiationRoundsList.IsDirty || 
		                    this._currentSelectedRound.IsDirty || 
		                    this._negotiationRoundLastUniqueIdentifier.IsDirty || 
		                    this._countDownDateHelpText.IsDirty || 
		                    this._countDownDateDefinedInPPI.IsDirty || 
		                    this._isNoRepliesCountDownLabelHidden.IsDirty || 
		                    this._phasesModalTitle.IsDirty || 
		                    this._assessmentState.IsDirty || 
		                    this._allowReplies.IsDirty || 
		                    this._isAwarded.IsDirty || 
		                    this._eventsWidgetSource.IsDirty || 
		                    this._suppliersInterestedSource.IsDirty || 
		                    this._buyerMessagesWidgetSource.IsDirty || 
		                    this._hasAsynchronousDocuments.IsDirty || 
		                    this._hasAssessmentInProcedureInbox.IsDirty || 
		                    this._isDPSMode.IsDirty || 
		                    this._showConfirmDialogBeforeAcquisitionStart.IsDirty || 
		                    this._hasOpenProtocol.IsDirty || 
		                    this._isRequestSimple.IsDirty || 
		                    this._isCreateAmendmentSimpleActionAvailable.IsDirty || 
		                    this._canAwardSimpleTender.IsDirty || 
		                    this._awardReplyIdentifier.IsDirty || 
		                    this._decimalPlacesSimpleTender.IsDirty || 
		                    this._isPublishRepliesListAvailable.IsDirty || 
		                    this._enableStateAndReason.IsDirty || 
		                    this._listCanBePublic.IsDirty || 
		                    this._allowMultiplesInstances.IsDirty || 
		                    this._repliesListGridSortOrder.IsDirty || 
		                    this._awardGridSortOrder.IsDirty || 
		                    this._contractGridSortOrder.IsDirty || 
		                    this._comparativeAnalysisGridSortOrder.IsDirty || 
		                    this._negotiationRequestsGridSortOrder.IsDirty || 
		                    this._evaluationSheetListGridSortOrder.IsDirty || 
		                    this._widgetAuctionModelKey.IsDirty;
		        }
		    }
	}
}
