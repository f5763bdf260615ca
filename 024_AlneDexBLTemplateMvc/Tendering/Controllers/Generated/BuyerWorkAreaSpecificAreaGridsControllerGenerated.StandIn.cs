// Stand-in for the product's own code: the piece of the generated buyer work area's specific area grids controller that holds what
// the first commit's pieces name but do not hold: the ordering hooks of six of its grids, which its
// CreateNegotiationRequestInternal piece's ordering actions call and the controller overrides (the catalogues' hook that piece
// holds itself), and the replies flat tree's data key, which the controller's RedirectToAwardInNewWindowInternal piece reads (the
// other version of the controller, out, holds it with this value); the names of its actions that its pieces read (ActionNames);
// and FillModel, which the CreateNegotiationRequestInternal piece's init calls with the business-line Tendering service's
// InitBuyerWorkAreaSpecificAreaGridsModel answer and no piece holds: the answer's plain members (texts, flags, numbers, dates)
// that the model holds under the same names.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;

    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        /// <summary>
        /// Protected, so only this controller and the classes derived from it can use the key.
        /// Being a const, its text is compiled into each place that uses it, so code in another
        /// assembly built against it keeps the old text after a change until it is rebuilt.
        /// </summary>
        protected const string REPLIES_FLAT_TREE_DATA_KEY = "REPLIES_FLAT_TREE";

        /// <summary>
        /// A public static holder of action-name constants, so callers write
        /// ActionNames.SeeMoreReplies instead of repeating the literal, and a rename is made in one
        /// place. Being nested in the partial controller, it is reached through the controller's
        /// type, as BuyerWorkAreaSpecificAreaGridsControllerGenerated.ActionNames.SeeMoreReplies.
        /// </summary>
        public static class ActionNames
        {
            /// <summary>
            /// The text equals the constant's own name. As a const it is fixed at compile time, so
            /// it can also be used in attribute arguments and switch labels.
            /// </summary>
            public const string SeeMoreReplies = "SeeMoreReplies";
        }

        // What the answer holds overwrites the model; a member the answer leaves empty leaves the model's as it is.
        protected virtual void FillModel(InitBuyerWorkAreaSpecificAreaGridsModelResponseMessage resp)
        {
            // A null answer ends the method before any member is read, so the model keeps every
            // value it had and resp raises no NullReferenceException. A null answer and an answer
            // whose members are all null differ in only one way: in the second case
            // ListCanBePublic is still written, further down.
            if (resp == null)
                return;
            // Each line pairs an answer member with the model member of the same name, tests the
            // answer's member for null, and writes it into the model member's Value. Only Value
            // changes, so the model member object stays in place and anything already holding it
            // sees the new value. That object must exist, or the assignment throws
            // NullReferenceException. Renaming a member on one side alone stops this from
            // compiling.
            if (resp.BuyerDossierModelKey != null) Model.BuyerDossierModelKey.Value = resp.BuyerDossierModelKey;
            if (resp.IsContentZone != null) Model.IsContentZone.Value = resp.IsContentZone;
            if (resp.IsUTC != null) Model.IsUTC.Value = resp.IsUTC;
            if (resp.NextOpeningDateTimeText != null) Model.NextOpeningDateTimeText.Value = resp.NextOpeningDateTimeText;
            if (resp.DueDate != null) Model.DueDate.Value = resp.DueDate;
            if (resp.OnNegotiationPhase != null) Model.OnNegotiationPhase.Value = resp.OnNegotiationPhase;
            // Values are copied exactly as the answer gives them. No range, format or consistency
            // check is made here, and no member is derived from another.
            if (resp.TotalsDecimalPlaces != null) Model.TotalsDecimalPlaces.Value = resp.TotalsDecimalPlaces;
            if (resp.CurrentDossierUniqueIdentifier != null) Model.CurrentDossierUniqueIdentifier.Value = resp.CurrentDossierUniqueIdentifier;
            if (resp.SelectedRequestUniqueIdentifier != null) Model.SelectedRequestUniqueIdentifier.Value = resp.SelectedRequestUniqueIdentifier;
            if (resp.CurrentPPIUniqueIdentifier != null) Model.CurrentPPIUniqueIdentifier.Value = resp.CurrentPPIUniqueIdentifier;
            if (resp.DefineLots != null) Model.DefineLots.Value = resp.DefineLots;
            if (resp.CanCreateMessage != null) Model.CanCreateMessage.Value = resp.CanCreateMessage;
            if (resp.BuyerDossierId != null) Model.BuyerDossierId.Value = resp.BuyerDossierId;
            if (resp.BuyerDossierUniqueIdentifier != null) Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;
            if (resp.NumberOfRequests != null) Model.NumberOfRequests.Value = resp.NumberOfRequests;
            if (resp.NumberOfRequestsConsulta != null) Model.NumberOfRequestsConsulta.Value = resp.NumberOfRequestsConsulta;
            if (resp.NumberOfPhases != null) Model.NumberOfPhases.Value = resp.NumberOfPhases;
            if (resp.ProcedureCurrency != null) Model.ProcedureCurrency.Value = resp.ProcedureCurrency;
            if (resp.BuyerDossierStateLabel != null) Model.BuyerDossierStateLabel.Value = resp.BuyerDossierStateLabel;
            if (resp.RequestStateWithoutTranslation != null) Model.RequestStateWithoutTranslation.Value = resp.RequestStateWithoutTranslation;
            if (resp.RequestType != null) Model.RequestType.Value = resp.RequestType;
            if (resp.RequestState != null) Model.RequestState.Value = resp.RequestState;
            if (resp.RequestReference != null) Model.RequestReference.Value = resp.RequestReference;
            if (resp.RequestName != null) Model.RequestName.Value = resp.RequestName;
            // Only null is skipped. For example, an answer with IsStarred false and Description
            // null leaves Description at its earlier value and sets IsStarred to false, because
            // false is a value and passes the test. A zero number is written in the same way.
            if (resp.Description != null) Model.Description.Value = resp.Description;
            if (resp.BasePrice != null) Model.BasePrice.Value = resp.BasePrice;
            if (resp.TimeZoneCode != null) Model.TimeZoneCode.Value = resp.TimeZoneCode;
            if (resp.IsStarred != null) Model.IsStarred.Value = resp.IsStarred;
            if (resp.OpeningDateTime != null) Model.OpeningDateTime.Value = resp.OpeningDateTime;
            if (resp.OnlinePublishingDate != null) Model.OnlinePublishingDate.Value = resp.OnlinePublishingDate;
            if (resp.DueDateForReceivingClarifications != null) Model.DueDateForReceivingClarifications.Value = resp.DueDateForReceivingClarifications;
            if (resp.CategoryId != null) Model.CategoryId.Value = resp.CategoryId;
            if (resp.CategoryDescription != null) Model.CategoryDescription.Value = resp.CategoryDescription;
            if (resp.BuyerDossierObject != null) Model.BuyerDossierObject.Value = resp.BuyerDossierObject;
            if (resp.ProcedureProfileName != null) Model.ProcedureProfileName.Value = resp.ProcedureProfileName;
            if (resp.ProcedurePhase != null) Model.ProcedurePhase.Value = resp.ProcedurePhase;
            if (resp.BusinessOperationName != null) Model.BusinessOperationName.Value = resp.BusinessOperationName;
            if (resp.BusinessOperationNameAlt != null) Model.BusinessOperationNameAlt.Value = resp.BusinessOperationNameAlt;
            if (resp.BusinessOperationCountry != null) Model.BusinessOperationCountry.Value = resp.BusinessOperationCountry;
            if (resp.HasAccessToManageTeam != null) Model.HasAccessToManageTeam.Value = resp.HasAccessToManageTeam;
            if (resp.CanChangeTeam != null) Model.CanChangeTeam.Value = resp.CanChangeTeam;
            if (resp.ShowEAuctionWidget != null) Model.ShowEAuctionWidget.Value = resp.ShowEAuctionWidget;
            if (resp.AuctionRoundNumber != null) Model.AuctionRoundNumber.Value = resp.AuctionRoundNumber;
            if (resp.AuctionStartDate != null) Model.AuctionStartDate.Value = resp.AuctionStartDate;
            if (resp.AuctionExpectedEndDate != null) Model.AuctionExpectedEndDate.Value = resp.AuctionExpectedEndDate;
            if (resp.AuctionCurrentRequestUniqueIdentifier != null) Model.AuctionCurrentRequestUniqueIdentifier.Value = resp.AuctionCurrentRequestUniqueIdentifier;
            if (resp.CompanySearchCategoryTypeCode != null) Model.CompanySearchCategoryTypeCode.Value = resp.CompanySearchCategoryTypeCode;
            if (resp.HasDocumentsToSend != null) Model.HasDocumentsToSend.Value = resp.HasDocumentsToSend;
            if (resp.NegotiationWidgetSearchCriteria != null) Model.NegotiationWidgetSearchCriteria.Value = resp.NegotiationWidgetSearchCriteria;
            if (resp.AwardListSearchCriteria != null) Model.AwardListSearchCriteria.Value = resp.AwardListSearchCriteria;
            if (resp.InboxUniqueIdentifier != null) Model.InboxUniqueIdentifier.Value = resp.InboxUniqueIdentifier;
            // This member and DueDateForReceivingClarifications above are separate model members,
            // each filled from its own namesake in the answer; neither is filled from the other.
            if (resp.ClarificationsDueDate != null) Model.ClarificationsDueDate.Value = resp.ClarificationsDueDate;
            if (resp.ActiveRequestClarificationsMessageBoxId != null) Model.ActiveRequestClarificationsMessageBoxId.Value = resp.ActiveRequestClarificationsMessageBoxId;
            if (resp.ActiveRequestErrorsAndOmissionsMessageBoxId != null) Model.ActiveRequestErrorsAndOmissionsMessageBoxId.Value = resp.ActiveRequestErrorsAndOmissionsMessageBoxId;
            if (resp.IsPrintPdfActionAvailable != null) Model.IsPrintPdfActionAvailable.Value = resp.IsPrintPdfActionAvailable;
            if (resp.IsCreateMessageActionAvailable != null) Model.IsCreateMessageActionAvailable.Value = resp.IsCreateMessageActionAvailable;
            if (resp.IsCreateTaskActionAvailable != null) Model.IsCreateTaskActionAvailable.Value = resp.IsCreateTaskActionAvailable;
            if (resp.IsCopyBuyerDossierActionAvailable != null) Model.IsCopyBuyerDossierActionAvailable.Value = resp.IsCopyBuyerDossierActionAvailable;
            if (resp.IsCreateBuyerDossierActionAvailable != null) Model.IsCreateBuyerDossierActionAvailable.Value = resp.IsCreateBuyerDossierActionAvailable;
            if (resp.IsCreateRequestActionAvailable != null) Model.IsCreateRequestActionAvailable.Value = resp.IsCreateRequestActionAvailable;
            if (resp.IsCreateNewRequestActionAvailable != null) Model.IsCreateNewRequestActionAvailable.Value = resp.IsCreateNewRequestActionAvailable;
            if (resp.IsCreateSecondFaseRequestActionAvailable != null) Model.IsCreateSecondFaseRequestActionAvailable.Value = resp.IsCreateSecondFaseRequestActionAvailable;
            if (resp.InRequestCreation != null) Model.InRequestCreation.Value = resp.InRequestCreation;
            if (resp.IsONLVDonwloadActionAvailable != null) Model.IsONLVDonwloadActionAvailable.Value = resp.IsONLVDonwloadActionAvailable;
            if (resp.ONLVDownloadZipFileName != null) Model.ONLVDownloadZipFileName.Value = resp.ONLVDownloadZipFileName;
            if (resp.RequestCreationFinished != null) Model.RequestCreationFinished.Value = resp.RequestCreationFinished;
            if (resp.IsCopyRequestActionAvailable != null) Model.IsCopyRequestActionAvailable.Value = resp.IsCopyRequestActionAvailable;
            if (resp.IsCreateNegotiationRequestActionAvailable != null) Model.IsCreateNegotiationRequestActionAvailable.Value = resp.IsCreateNegotiationRequestActionAvailable;
            if (resp.IsCreateAmendmentActionAvailable != null) Model.IsCreateAmendmentActionAvailable.Value = resp.IsCreateAmendmentActionAvailable;
            if (resp.IsCreateComparativeMapActionAvailable != null) Model.IsCreateComparativeMapActionAvailable.Value = resp.IsCreateComparativeMapActionAvailable;
            if (resp.IsCreateEvaluationSheetActionAvailable != null) Model.IsCreateEvaluationSheetActionAvailable.Value = resp.IsCreateEvaluationSheetActionAvailable;
            if (resp.IsCreateExternalProposalActionAvailable != null) Model.IsCreateExternalProposalActionAvailable.Value = resp.IsCreateExternalProposalActionAvailable;
            if (resp.IsCreateExternalProposalWidgetAvailable != null) Model.IsCreateExternalProposalWidgetAvailable.Value = resp.IsCreateExternalProposalWidgetAvailable;
            if (resp.IsCreateAwardActionAvailable != null) Model.IsCreateAwardActionAvailable.Value = resp.IsCreateAwardActionAvailable;
            if (resp.IsRedirectToCreateClarificationsActionAvailable != null) Model.IsRedirectToCreateClarificationsActionAvailable.Value = resp.IsRedirectToCreateClarificationsActionAvailable;
            if (resp.IsCreateClarificationActionAvailable != null) Model.IsCreateClarificationActionAvailable.Value = resp.IsCreateClarificationActionAvailable;
            if (resp.IsChangeProcedureTeamAvailable != null) Model.IsChangeProcedureTeamAvailable.Value = resp.IsChangeProcedureTeamAvailable;
            // No model member is written by two lines, so these lines can be reordered freely. A
            // member added to the answer is copied only once a line like these is added for it.
            if (resp.AllowNegotiationRequests != null) Model.AllowNegotiationRequests.Value = resp.AllowNegotiationRequests;
            if (resp.EnableStateAndReason != null) Model.EnableStateAndReason.Value = resp.EnableStateAndReason;
            if (resp.AllowMultiplesInstances != null) Model.AllowMultiplesInstances.Value = resp.AllowMultiplesInstances;
            if (resp.AllowAuctionInfo != null) Model.AllowAuctionInfo.Value = resp.AllowAuctionInfo;
            if (resp.AllowAuctions != null) Model.AllowAuctions.Value = resp.AllowAuctions;
            if (resp.AllowReplies != null) Model.AllowReplies.Value = resp.AllowReplies;
            if (resp.AwardReplyIdentifier != null) Model.AwardReplyIdentifier.Value = resp.AwardReplyIdentifier;
            if (resp.BiddersListIsPublic != null) Model.BiddersListIsPublic.Value = resp.BiddersListIsPublic;
            if (resp.BiddersListIsPublished != null) Model.BiddersListIsPublished.Value = resp.BiddersListIsPublished;
            if (resp.BiddersProposalsListIsPublic != null) Model.BiddersProposalsListIsPublic.Value = resp.BiddersProposalsListIsPublic;
            if (resp.BiddersRepliesListIsPublished != null) Model.BiddersRepliesListIsPublished.Value = resp.BiddersRepliesListIsPublished;
            if (resp.BubbleChartShowTotal != null) Model.BubbleChartShowTotal.Value = resp.BubbleChartShowTotal;
            if (resp.CanAwardSimpleTender != null) Model.CanAwardSimpleTender.Value = resp.CanAwardSimpleTender;
            if (resp.ComparativeMapWidgetSearchCriteria != null) Model.ComparativeMapWidgetSearchCriteria.Value = resp.ComparativeMapWidgetSearchCriteria;
            if (resp.ContractWidgetCurrentRequest != null) Model.ContractWidgetCurrentRequest.Value = resp.ContractWidgetCurrentRequest;
            if (resp.ContractWidgetSearchCriteria != null) Model.ContractWidgetSearchCriteria.Value = resp.ContractWidgetSearchCriteria;
            if (resp.CountDownDateDefinedInPPI != null) Model.CountDownDateDefinedInPPI.Value = resp.CountDownDateDefinedInPPI;
            if (resp.CountDownDateHelpText != null) Model.CountDownDateHelpText.Value = resp.CountDownDateHelpText;
            if (resp.CreateTeamAutomatically != null) Model.CreateTeamAutomatically.Value = resp.CreateTeamAutomatically;
            if (resp.DisclaimerBiddersList != null) Model.DisclaimerBiddersList.Value = resp.DisclaimerBiddersList;
            if (resp.DisclaimerBiddersProposalsList != null) Model.DisclaimerBiddersProposalsList.Value = resp.DisclaimerBiddersProposalsList;
            // DueDateForReceivingReplies, DueDateForReceivingClarifications, ClarificationsDueDate
            // and DueDate are four distinct members, each copied only from its namesake.
            if (resp.DueDateForReceivingReplies != null) Model.DueDateForReceivingReplies.Value = resp.DueDateForReceivingReplies;
            // Copied as a plain value like the rest; FillModel calls none of the ordering hooks
            // declared below.
            if (resp.EvaluationSheetListOrderBy != null) Model.EvaluationSheetListOrderBy.Value = resp.EvaluationSheetListOrderBy;
            if (resp.FilterClarificationsUniqueIdentifier != null) Model.FilterClarificationsUniqueIdentifier.Value = resp.FilterClarificationsUniqueIdentifier;
            if (resp.FilterErrorsAndOmissionsUniqueIdentifier != null) Model.FilterErrorsAndOmissionsUniqueIdentifier.Value = resp.FilterErrorsAndOmissionsUniqueIdentifier;
            if (resp.HasAssessmentInProcedureInbox != null) Model.HasAssessmentInProcedureInbox.Value = resp.HasAssessmentInProcedureInbox;
            if (resp.HasAsynchronousDocuments != null) Model.HasAsynchronousDocuments.Value = resp.HasAsynchronousDocuments;
            if (resp.HasEauctionOffer != null) Model.HasEauctionOffer.Value = resp.HasEauctionOffer;
            if (resp.HasEvaluationModel != null) Model.HasEvaluationModel.Value = resp.HasEvaluationModel;
            if (resp.HasOpenProtocol != null) Model.HasOpenProtocol.Value = resp.HasOpenProtocol;
            if (resp.HasReplyCreationFinished != null) Model.HasReplyCreationFinished.Value = resp.HasReplyCreationFinished;
            if (resp.HasRequestCloningFinished != null) Model.HasRequestCloningFinished.Value = resp.HasRequestCloningFinished;
            if (resp.HideCompanyNamesOnRepliesList != null) Model.HideCompanyNamesOnRepliesList.Value = resp.HideCompanyNamesOnRepliesList;
            if (resp.InRequestEdition != null) Model.InRequestEdition.Value = resp.InRequestEdition;
            if (resp.IsAutomaticallyOpen != null) Model.IsAutomaticallyOpen.Value = resp.IsAutomaticallyOpen;
            if (resp.IsAwarded != null) Model.IsAwarded.Value = resp.IsAwarded;
            if (resp.IsCanceledRequest != null) Model.IsCanceledRequest.Value = resp.IsCanceledRequest;
            if (resp.IsCreateAmendmentSimpleActionAvailable != null) Model.IsCreateAmendmentSimpleActionAvailable.Value = resp.IsCreateAmendmentSimpleActionAvailable;
            if (resp.IsCreateContractActionAvailable != null) Model.IsCreateContractActionAvailable.Value = resp.IsCreateContractActionAvailable;
            if (resp.IsDPSMode != null) Model.IsDPSMode.Value = resp.IsDPSMode;
            if (resp.IsEAuctionRequest != null) Model.IsEAuctionRequest.Value = resp.IsEAuctionRequest;
            if (resp.IsEAuctionsResourceActive != null) Model.IsEAuctionsResourceActive.Value = resp.IsEAuctionsResourceActive;
            if (resp.IsExportAllDocumentsAvailable != null) Model.IsExportAllDocumentsAvailable.Value = resp.IsExportAllDocumentsAvailable;
            if (resp.IsExternalProposal != null) Model.IsExternalProposal.Value = resp.IsExternalProposal;
            if (resp.IsFenlalioConnect != null) Model.IsFenlalioConnect.Value = resp.IsFenlalioConnect;
            if (resp.IsFinishProcedureDraftPhaseAvailable != null) Model.IsFinishProcedureDraftPhaseAvailable.Value = resp.IsFinishProcedureDraftPhaseAvailable;
            if (resp.IsFinishRequestAvailable != null) Model.IsFinishRequestAvailable.Value = resp.IsFinishRequestAvailable;
            if (resp.IsFullTimelineAvailable != null) Model.IsFullTimelineAvailable.Value = resp.IsFullTimelineAvailable;
            if (resp.IsGridActionsAvailable != null) Model.IsGridActionsAvailable.Value = resp.IsGridActionsAvailable;
            if (resp.IsNegotiationRequest != null) Model.IsNegotiationRequest.Value = resp.IsNegotiationRequest;
            if (resp.IsNoRepliesCountDownLabelHidden != null) Model.IsNoRepliesCountDownLabelHidden.Value = resp.IsNoRepliesCountDownLabelHidden;
            if (resp.IsOpened != null) Model.IsOpened.Value = resp.IsOpened;
            if (resp.IsOpening != null) Model.IsOpening.Value = resp.IsOpening;
            if (resp.IsOpeningPhase != null) Model.IsOpeningPhase.Value = resp.IsOpeningPhase;
            if (resp.IsPrivateProcedure != null) Model.IsPrivateProcedure.Value = resp.IsPrivateProcedure;
            if (resp.IsPublishRepliesListAvailable != null) Model.IsPublishRepliesListAvailable.Value = resp.IsPublishRepliesListAvailable;
            if (resp.IsRequestSimple != null) Model.IsRequestSimple.Value = resp.IsRequestSimple;
            if (resp.IsSendToELAKAvailable != null) Model.IsSendToELAKAvailable.Value = resp.IsSendToELAKAvailable;
            if (resp.IsViewDocumentsSentToELAKAvailable != null) Model.IsViewDocumentsSentToELAKAvailable.Value = resp.IsViewDocumentsSentToELAKAvailable;
            if (resp.IsWaitingForReplies != null) Model.IsWaitingForReplies.Value = resp.IsWaitingForReplies;
            // Copied without the null test the other lines use, so the model always takes the
            // answer's value here and never keeps an earlier one, once the answer itself is not
            // null.
            Model.ListCanBePublic.Value = resp.ListCanBePublic;
            if (resp.NegotiationRoundLastUniqueIdentifier != null) Model.NegotiationRoundLastUniqueIdentifier.Value = resp.NegotiationRoundLastUniqueIdentifier;
            // NextOpeningDateTime and NextOpeningDateTimeText, near the top, are filled
            // independently, so this method keeps no link between the two.
            if (resp.NextOpeningDateTime != null) Model.NextOpeningDateTime.Value = resp.NextOpeningDateTime;
            if (resp.PhasesModalTitle != null) Model.PhasesModalTitle.Value = resp.PhasesModalTitle;
            if (resp.PublishInterestedListAvailable != null) Model.PublishInterestedListAvailable.Value = resp.PublishInterestedListAvailable;
            if (resp.RepliesListOrderBy != null) Model.RepliesListOrderBy.Value = resp.RepliesListOrderBy;
            if (resp.ReplyUIdBeingCreated != null) Model.ReplyUIdBeingCreated.Value = resp.ReplyUIdBeingCreated;
            if (resp.RequestProfileDocUniqueName != null) Model.RequestProfileDocUniqueName.Value = resp.RequestProfileDocUniqueName;
            if (resp.RequestReferenceToCopy != null) Model.RequestReferenceToCopy.Value = resp.RequestReferenceToCopy;
            if (resp.RequestUIdBeingCloned != null) Model.RequestUIdBeingCloned.Value = resp.RequestUIdBeingCloned;
            if (resp.SendingToELAKFinished != null) Model.SendingToELAKFinished.Value = resp.SendingToELAKFinished;
            if (resp.ShowConfirmDialogBeforeAcquisitionStart != null) Model.ShowConfirmDialogBeforeAcquisitionStart.Value = resp.ShowConfirmDialogBeforeAcquisitionStart;
            if (resp.ShowExternalRepliesImagesCol != null) Model.ShowExternalRepliesImagesCol.Value = resp.ShowExternalRepliesImagesCol;
            if (resp.ShowTeamAlert != null) Model.ShowTeamAlert.Value = resp.ShowTeamAlert;
            if (resp.SupplierBusinessCardName != null) Model.SupplierBusinessCardName.Value = resp.SupplierBusinessCardName;
            if (resp.TaskApprovalModelKey != null) Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
            // The method returns nothing; the caller reads the results from Model, which has been
            // changed in place. Because the method is virtual, a derived controller can override
            // it, and an override that does not call the base leaves every member above unfilled.
            if (resp.UsingTeams != null) Model.UsingTeams.Value = resp.UsingTeams;
        }

        /// <summary>
        /// Abstract, so any concrete derived controller must override all six ordering hooks. This
        /// part passes columnId and sort on as received and sets no rule on their values, null
        /// included; what the returned ActionResult holds is decided by the override.
        /// </summary>
        protected abstract ActionResult RepliesListGridOrderByInternal(string columnId, string sort);

        protected abstract ActionResult AwardGridOrderByInternal(string columnId, string sort);

        protected abstract ActionResult ContractGridOrderByInternal(string columnId, string sort);

        /// <summary>
        /// It has the same signature as the other hooks, so the hooks differ only in the grid each
        /// one sorts. A new grid hook follows the same shape.
        /// </summary>
        protected abstract ActionResult ComparativeAnalysisGridOrderByInternal(string columnId, string sort);

        protected abstract ActionResult NegotiationRequestsGridOrderByInternal(string columnId, string sort);

        /// <summary>
        /// This is the last of the six hooks, and each one must be overridden separately: an
        /// override of one gives none to the others.
        /// </summary>
        protected abstract ActionResult EvaluationSheetListGridOrderByInternal(string columnId, string sort);
    }
}
