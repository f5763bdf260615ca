// Stand-in for the product's own code: the piece of the generated buyer work area's specific area grids controller that holds what
// the first commit's pieces name but do not hold: the ordering hooks of six of its grids, which piece 28's ordering actions call and
// the controller overrides (the catalogues' hook piece 28 holds itself), and the replies flat tree's data key, which piece 17 reads
// (the other version of the controller, out, holds it with this value); the names of its actions that its pieces read (ActionNames);
// and FillModel, which piece 28's init calls with the business-line Tendering service's InitBuyerWorkAreaSpecificAreaGridsModel
// answer and no piece holds: the answer's plain members (texts, flags, numbers, dates) that the model holds under the same names.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;

    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        protected const string REPLIES_FLAT_TREE_DATA_KEY = "REPLIES_FLAT_TREE";

        public static class ActionNames
        {
            public const string SeeMoreReplies = "SeeMoreReplies";
        }

        // What the answer holds overwrites the model; a member the answer leaves empty leaves the model's as it is.
        protected virtual void FillModel(InitBuyerWorkAreaSpecificAreaGridsModelResponseMessage resp)
        {
            if (resp == null)
                return;
            if (resp.BuyerDossierModelKey != null) Model.BuyerDossierModelKey.Value = resp.BuyerDossierModelKey;
            if (resp.IsContentZone != null) Model.IsContentZone.Value = resp.IsContentZone;
            if (resp.IsUTC != null) Model.IsUTC.Value = resp.IsUTC;
            if (resp.NextOpeningDateTimeText != null) Model.NextOpeningDateTimeText.Value = resp.NextOpeningDateTimeText;
            if (resp.DueDate != null) Model.DueDate.Value = resp.DueDate;
            if (resp.OnNegotiationPhase != null) Model.OnNegotiationPhase.Value = resp.OnNegotiationPhase;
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
            if (resp.AllowNegotiationRequests != null) Model.AllowNegotiationRequests.Value = resp.AllowNegotiationRequests;
            if (resp.EnableStateAndReason != null) Model.EnableStateAndReason.Value = resp.EnableStateAndReason;
            if (resp.AllowMultiplesInstances != null) Model.AllowMultiplesInstances.Value = resp.AllowMultiplesInstances;
        }

        protected abstract ActionResult RepliesListGridOrderByInternal(string columnId, string sort);

        protected abstract ActionResult AwardGridOrderByInternal(string columnId, string sort);

        protected abstract ActionResult ContractGridOrderByInternal(string columnId, string sort);

        protected abstract ActionResult ComparativeAnalysisGridOrderByInternal(string columnId, string sort);

        protected abstract ActionResult NegotiationRequestsGridOrderByInternal(string columnId, string sort);

        protected abstract ActionResult EvaluationSheetListGridOrderByInternal(string columnId, string sort);
    }
}
