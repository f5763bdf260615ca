// Stand-in for the product's own code: the piece of the award edit's generated controller that holds the internal steps of its
// grids' paging and ordering actions and the preliminary reports' objections check, which the first commit's generated pieces call
// and its controller overrides but no piece holds; the screens its links lead to (filled by its InitializeBreadCrumbElement piece
// on the first read) and the css class its context menus are given (as the class named); its model's fill from the init answer
// (which makes the award the screen's procedure document and the answered step its current step, taken again from the kept model
// on each request); the name of its model's root (the entity its success messages name) and the step that gives an element's text
// its sentence values (the texts these pieces give are plain: they stay as they are).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

    public abstract partial class AwardEditControllerGenerated
    {
        // The screens the award edit's links lead to (its bread crumb and tool bar), filled on the first read.
        private System.Collections.Generic.List<string> availableScreenCodes;

        // The root of the screen's model: the award.
        protected static class RootStructure
        {
            /// <summary>
            /// A compile-time constant, so any code that reads RootStructure.ModelName takes the
            /// string "Award" exactly as written here; changing the value changes every text built
            /// from it without touching those callers.
            /// </summary>
            public const string ModelName = "Award";
        }

        // Makes an element's text a formatted one when it has sentence values; the texts given here have none, so it stays as it is.
        protected void WrapTextToStringFormat(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
        }

        // The css class an element of the screen is given: the class named.
        protected string GetCssClass(string cssClass)
        {
            // Hands the name back unchanged, with no fallback or prefix, so a null or empty name
            // comes back as null or empty and the element gets exactly the class its caller asked
            // for.
            return cssClass;
        }

        // As the generated controllers' paging and ordering steps: the controller fills the page; the generated one has nothing to render.
        protected virtual ActionResult ContractingCompaniesGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Ignores startIdx, endIdx and pageNumber and returns an empty result, so the
            // contracting companies grid's paging renders nothing unless a derived controller
            // overrides this step; an override receives the range as the generated action passes
            // it.
            return new EmptyResult();
        }

        /// <summary>
        /// Same as the step above for the preliminary report documents grid: none of the three
        /// arguments is read, and the empty result leaves the page as it was.
        /// </summary>
        protected virtual ActionResult PreliminarReportDocumentGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Same for the final report documents grid: the range and page number go unused here, and
        /// only an override produces output.
        /// </summary>
        protected virtual ActionResult FinalReportDocumentGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Same for the award attachments grid, whose range the model also carries from the init
        /// answer as AwardAttachmentsStartIndex and AwardAttachmentsEndIndex; this step reads
        /// neither the model nor its arguments.
        /// </summary>
        protected virtual ActionResult AwardAttachmentsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Ordering counterpart of the paging steps: columnId and sort are not read, so any column
        /// or direction, including null, gives the same empty result.
        /// </summary>
        protected virtual ActionResult PartyQualificationListOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Same ordering step for the party and items qualification list; its arguments go unused
        /// and nothing is rendered here.
        /// </summary>
        protected virtual ActionResult PartyAndItemsQualificationListOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        // The model from the answer of the business-line Tendering service's init of the award edit: its flags, names and numbers, its
        // step, award, request, awarded suppliers, received objections and the award's attachments; a list the answer leaves empty stays
        // as it is.
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitAwardEditModelResponseMessage resp)
        {
            // A null answer leaves the whole model as it was, and TakeDocumentAndStep is skipped
            // as well, so the controller keeps whatever award and step it already held.
            if (resp == null)
                return;
            // The scalar values are copied one for one with no null or range check, so every one
            // of them overwrites what the model held, even when the answer carries a null or
            // default; only the objects and lists further down are guarded.
            Model.ItemsToAwardExists.Value = resp.ItemsToAwardExists;
            Model.AvoidRankingValidation4PreliminaryReport.Value = resp.AvoidRankingValidation4PreliminaryReport;
            Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
            Model.AwardCreationFinished.Value = resp.AwardCreationFinished;
            Model.AwardConfirmFinished.Value = resp.AwardConfirmFinished;
            Model.DueDateForReceivingObjectionsReached.Value = resp.DueDateForReceivingObjectionsReached;
            Model.AllowDefaultTypeOverride.Value = resp.AllowDefaultTypeOverride;
            Model.CheckAwardReportsSequence.Value = resp.CheckAwardReportsSequence;
            Model.CheckReports.Value = resp.CheckReports;
            Model.CheckRepliesClassificationSection.Value = resp.CheckRepliesClassificationSection;
            Model.AllowOneContractPerLotOnly.Value = resp.AllowOneContractPerLotOnly;
            Model.AllowMultipleAwardInstances.Value = resp.AllowMultipleAwardInstances;
            Model.DisplayPreliminaryReportRegion.Value = resp.DisplayPreliminaryReportRegion;
            Model.DisplayFinalReportRegion.Value = resp.DisplayFinalReportRegion;
            Model.SelectedLotIdentifier.Value = resp.SelectedLotIdentifier;
            Model.SelectedReplyUniqueIdentifier.Value = resp.SelectedReplyUniqueIdentifier;
            Model.LegalFrameworkName.Value = resp.LegalFrameworkName;
            Model.TypeOfContractDescription.Value = resp.TypeOfContractDescription;
            Model.BusinessOperationName.Value = resp.BusinessOperationName;
            Model.CategoryTypeName.Value = resp.CategoryTypeName;
            Model.CategoryName.Value = resp.CategoryName;
            Model.CategoryCode.Value = resp.CategoryCode;
            Model.EProcurementProfileName.Value = resp.EProcurementProfileName;
            Model.EProcurementProfileNameLabel.Value = resp.EProcurementProfileNameLabel;
            Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;
            Model.CreatedFromComparativeAnalysis.Value = resp.CreatedFromComparativeAnalysis;
            Model.SignatureType.Value = resp.SignatureType;
            Model.SaveToCompanyDocs.Value = resp.SaveToCompanyDocs;
            Model.CustomOwnerCodes.Value = resp.CustomOwnerCodes;
            Model.CustomOwnerTypes.Value = resp.CustomOwnerTypes;
            Model.PreliminaryReportCallbackAreaName.Value = resp.PreliminaryReportCallbackAreaName;
            Model.PreliminaryReportCallbackControllerName.Value = resp.PreliminaryReportCallbackControllerName;
            Model.PreliminaryReportCallbackActionName.Value = resp.PreliminaryReportCallbackActionName;
            Model.PreliminaryReportCallbackCallInParent.Value = resp.PreliminaryReportCallbackCallInParent;
            Model.PreliminaryReportCallbackParentModelKey.Value = resp.PreliminaryReportCallbackParentModelKey;
            Model.PreliminaryReportAvailable.Value = resp.PreliminaryReportAvailable;
            Model.PreliminaryReportDocumentURI.Value = resp.PreliminaryReportDocumentURI;
            Model.FinalReportTemplate.Value = resp.FinalReportTemplate;
            Model.FinalReportDocumentURI.Value = resp.FinalReportDocumentURI;
            Model.FinalReportCreated.Value = resp.FinalReportCreated;
            // Copied as answered: nothing here checks it, so zero or a negative page size reaches
            // the model unchanged.
            Model.NumberOfItemsPerPage.Value = resp.NumberOfItemsPerPage;
            Model.AcceptComposedResult.Value = resp.AcceptComposedResult;
            Model.BusinessItemConfigName.Value = resp.BusinessItemConfigName;
            Model.IntermediumDecimalPlaces.Value = resp.IntermediumDecimalPlaces;
            Model.TotalsDecimalPlaces.Value = resp.TotalsDecimalPlaces;
            Model.SaveBusinessItemLineValues.Value = resp.SaveBusinessItemLineValues;
            Model.SavePriceListBusinessItemLineValues.Value = resp.SavePriceListBusinessItemLineValues;
            Model.UnitsOfMeasurementListCode.Value = resp.UnitsOfMeasurementListCode;
            Model.CategoryRefDataCode.Value = resp.CategoryRefDataCode;
            Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
            Model.HasContractsManagementModel.Value = resp.HasContractsManagementModel;
            // The company documents' start index, end index and page number are taken as three
            // separate values; nothing here checks that they agree with one another or with the
            // page size.
            Model.CompanyDocumentsStartIndex.Value = resp.CompanyDocumentsStartIndex;
            Model.CompanyDocumentsEndIndex.Value = resp.CompanyDocumentsEndIndex;
            Model.CompanyDocumentsPageNumber.Value = resp.CompanyDocumentsPageNumber;
            Model.CompanyDocumentsInputText.Value = resp.CompanyDocumentsInputText;
            Model.HasEvaluationWithSingleWinner.Value = resp.HasEvaluationWithSingleWinner;
            Model.DossierLocationStreetAddress.Value = resp.DossierLocationStreetAddress;
            Model.IsFromAwardView.Value = resp.IsFromAwardView;
            Model.TaskOwnersValidation.Value = resp.TaskOwnersValidation;
            Model.ApprovalWorkflowUniqueIdentifier.Value = resp.ApprovalWorkflowUniqueIdentifier;
            Model.ProcedureHookName.Value = resp.ProcedureHookName;
            Model.DocumentType.Value = resp.DocumentType;
            Model.PPIId.Value = resp.PPIId;
            Model.ChangeDocStatePostbackArguments.Value = resp.ChangeDocStatePostbackArguments;
            Model.AwardTaskAlertsCallbackAction.Value = resp.AwardTaskAlertsCallbackAction;
            Model.HasAssessmentInProcedureInbox.Value = resp.HasAssessmentInProcedureInbox;
            Model.HasLots.Value = resp.HasLots;
            Model.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward.Value = resp.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward;
            Model.ProfileDocumentSate.Value = resp.ProfileDocumentSate;
            Model.ProfileDocumentUniqueName.Value = resp.ProfileDocumentUniqueName;
            Model.ProcedureProfileUniqueName.Value = resp.ProcedureProfileUniqueName;
            Model.CustomerCategoryCode.Value = resp.CustomerCategoryCode;
            Model.AwardCreationTimeWindowExpired.Value = resp.AwardCreationTimeWindowExpired;
            Model.CompanyRegisterInSIIF.Value = resp.CompanyRegisterInSIIF;
            Model.PCICode.Value = resp.PCICode;
            Model.BudgetSettingsVisible.Value = resp.BudgetSettingsVisible;
            Model.HasLeadTime.Value = resp.HasLeadTime;
            Model.ReplyPriceEdit.Value = resp.ReplyPriceEdit;
            Model.HasEvaluations.Value = resp.HasEvaluations;
            Model.IsAutomaticallyOpen.Value = resp.IsAutomaticallyOpen;
            Model.ShowDisqualifyButton.Value = resp.ShowDisqualifyButton;
            Model.PriceListTitle.Value = resp.PriceListTitle;
            Model.HasMultipleOpeningPhases.Value = resp.HasMultipleOpeningPhases;
            Model.CurrentProcedureInboxId.Value = resp.CurrentProcedureInboxId;
            Model.CurrentProcedureInboxUniqueIdentifier.Value = resp.CurrentProcedureInboxUniqueIdentifier;
            Model.CurrentRequestSelectedPhaseId.Value = resp.CurrentRequestSelectedPhaseId;
            Model.SinglePhaseRequest.Value = resp.SinglePhaseRequest;
            Model.ProposalsOpened.Value = resp.ProposalsOpened;
            Model.MarketCode.Value = resp.MarketCode;
            Model.ProceedAwardNoEAuction.Value = resp.ProceedAwardNoEAuction;
            Model.HasEAuctions.Value = resp.HasEAuctions;
            Model.MandatoryFinishAssessment.Value = resp.MandatoryFinishAssessment;
            Model.SelectedAwardQualificationItemId.Value = resp.SelectedAwardQualificationItemId;
            Model.AwardObjectionReplyModalTitle.Value = resp.AwardObjectionReplyModalTitle;
            Model.IsSelectedAllLots.Value = resp.IsSelectedAllLots;
            Model.ComparativeEvaluationUniqueIdentifier.Value = resp.ComparativeEvaluationUniqueIdentifier;
            Model.IsEvaluationAreaVisible.Value = resp.IsEvaluationAreaVisible;
            Model.HasAwardSupplierReports.Value = resp.HasAwardSupplierReports;
            Model.IsParticipantsViewSelected.Value = resp.IsParticipantsViewSelected;
            Model.IsSendPreliminaryReportActionAvailable.Value = resp.IsSendPreliminaryReportActionAvailable;
            Model.IsCreateNewPreliminaryReportActionEnabled.Value = resp.IsCreateNewPreliminaryReportActionEnabled;
            Model.IsCreateNewFinalReportActionEnabled.Value = resp.IsCreateNewFinalReportActionEnabled;
            Model.HasReports.Value = resp.HasReports;
            Model.CurrentContractUniqueIdentifier.Value = resp.CurrentContractUniqueIdentifier;
            Model.CurrentAwardTotalValue.Value = resp.CurrentAwardTotalValue;
            Model.CurrentAwardTotalValueExtended.Value = resp.CurrentAwardTotalValueExtended;
            Model.SelectedLotUniqueIdentifier.Value = resp.SelectedLotUniqueIdentifier;
            Model.PartyQualificationListSearchCriteria.Value = resp.PartyQualificationListSearchCriteria;
            Model.PartyQualificationItemListSearchCriteria.Value = resp.PartyQualificationItemListSearchCriteria;
            Model.ShowCostPrice.Value = resp.ShowCostPrice;
            Model.ShowSalesPrice.Value = resp.ShowSalesPrice;
            Model.ShowCeilingPrice.Value = resp.ShowCeilingPrice;
            Model.ScreenConfigurationName.Value = resp.ScreenConfigurationName;
            Model.MandatoryToReplyAllObjections.Value = resp.MandatoryToReplyAllObjections;
            Model.StepReportsIsVisible.Value = resp.StepReportsIsVisible;
            Model.LoadedAwardAttachmentsPage.Value = resp.LoadedAwardAttachmentsPage;
            // The attachments' start and end indexes are copied like the other scalars, without a
            // check that start is below end.
            Model.AwardAttachmentsStartIndex.Value = resp.AwardAttachmentsStartIndex;
            Model.AwardAttachmentsEndIndex.Value = resp.AwardAttachmentsEndIndex;
            Model.AnnouncementMessageAux.Value = resp.AnnouncementMessageAux;
            Model.ReportTypeAux.Value = resp.ReportTypeAux;
            Model.ReportDetailsSupportTitle.Value = resp.ReportDetailsSupportTitle;
            Model.PreliminaryReportsSentOnSpanLabel.Value = resp.PreliminaryReportsSentOnSpanLabel;
            Model.PreliminaryReportObjectionsDueDateExpired.Value = resp.PreliminaryReportObjectionsDueDateExpired;
            Model.ForceReadOnlyMode.Value = resp.ForceReadOnlyMode;
            Model.NewState.Value = resp.NewState;
            Model.MultipleWinnerPerLot.Value = resp.MultipleWinnerPerLot;
            Model.DisclaimerAgreement.Value = resp.DisclaimerAgreement;
            // Unlike the scalars, the step is replaced only when the answer carries one; a null
            // step keeps the model's previous one. Transform turns the answer's step into the
            // model's form.
            if (resp.CurrentStep != null)
                Model.CurrentStep.Value = resp.CurrentStep.Transform();
            // The award is converted into a freshly created AwardModel, so nothing of a previous
            // award model carries over; a null award in the answer keeps the one the model already
            // held.
            if (resp.CurrentAward != null)
                Model.CurrentAward.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(new AlneDex.Mvc.Marketplace.Tendering.Models.AwardModel(), resp.CurrentAward);
            // Runs right after the step and award are set and before the other objects, so the
            // controller's award and step come from this answer; run earlier, they would keep the
            // previous request's values. It runs even when the answer has no award, taking
            // whatever award the model still holds, which may be null.
            TakeDocumentAndStep();
            if (resp.CurrentRequest != null)
                Model.CurrentRequest.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel(), resp.CurrentRequest);
            // The list values pass null as the adapter's target, while single objects such as the
            // award and request get a new model instance; a null list in the answer leaves the
            // model's list as it was.
            if (resp.CurrentAwardedSuppliers != null)
                Model.CurrentAwardedSuppliers.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.CurrentAwardedSuppliers);
            if (resp.ReceivedObjections != null)
                Model.ReceivedObjections.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.ReceivedObjections);
            if (resp.CurrentManagingAuthority != null)
            {
                // Only the managing authority's name is copied into a new PartyModel; any other
                // party value on the model stays at PartyModel's defaults, whatever the answer
                // carries besides the name.
                Model.CurrentManagingAuthority.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.PartyModel();
                Model.CurrentManagingAuthority.Value.Name.Value = resp.CurrentManagingAuthority.Name;
            }
            // The contact goes through the common models adapter into a new ContactModel; as with
            // the other objects, a null contact keeps the previous one.
            if (resp.ContactManagingAuthority != null)
                Model.ContactManagingAuthority.Value = AlneDex.Mvc.Marketplace.Common.Models.CommonModelsAdapter.Transform(new AlneDex.Mvc.Marketplace.Common.Models.ContactModel(), resp.ContactManagingAuthority);
            if (resp.CurrentBuyerDossier != null)
                Model.CurrentBuyerDossier.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel(), resp.CurrentBuyerDossier);
            if (resp.CurrentPPI != null)
                Model.CurrentPPI.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModel(), resp.CurrentPPI);
            if (resp.CurrentAnalysis != null)
                Model.CurrentAnalysis.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(new AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisModel(), resp.CurrentAnalysis);
            if (resp.PreliminaryReportTemplate != null)
                Model.PreliminaryReportTemplate.Value = AlneDex.Mvc.Marketplace.Office.Models.OfficeModelsAdapter.Transform(new AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModel(), resp.PreliminaryReportTemplate);
            if (resp.PreliminaryReportCatalogs != null)
                Model.PreliminaryReportCatalogs.Value = AlneDex.Mvc.Marketplace.Office.Models.OfficeModelsAdapter.Transform(null, resp.PreliminaryReportCatalogs);
            if (resp.FinalReportCatalogs != null)
                Model.FinalReportCatalogs.Value = AlneDex.Mvc.Marketplace.Office.Models.OfficeModelsAdapter.Transform(null, resp.FinalReportCatalogs);
            // The two currency values hand the adapter the value the model already holds as its
            // target, instead of a new instance, and store what it returns; every other object
            // here starts from a new model or from null.
            if (resp.MapCurrency != null)
                Model.MapCurrency.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.MapCurrency.Value, resp.MapCurrency);
            if (resp.CurrentCurrency != null)
                Model.CurrentCurrency.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CurrentCurrency.Value, resp.CurrentCurrency);
            if (resp.CurrentLots != null)
                Model.CurrentLots.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.CurrentLots);
            if (resp.AvailableRequestLots != null)
                Model.AvailableRequestLots.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.AvailableRequestLots);
            // The attachments come last, through the documents adapter with a null target; when
            // the answer has none, the model's attachments stay as they were.
            if (resp.Attachments != null)
                Model.Attachments.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(null, resp.Attachments);
        }

        // The award is the screen's procedure document, and the model's step its current step (the award records it).
        private void TakeDocumentAndStep()
        {
            // The award is taken on every call, even when it is null, while the step is taken only
            // when the model has one, so a null step keeps the step the controller already had.
            _currentAward = Model.CurrentAward.Value;
            if (Model.CurrentStep.Value != null)
                CurrentStep = Model.CurrentStep.Value;
        }

        // The controller holds them for one request: a request on the kept model (the page's call-backs) takes them from it again.
        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // The base runs first, so whatever it sets up is in place before the model is read;
            // award and step are then taken only when a model exists, so a request without one
            // leaves them untouched until FillModel fills the model.
            base.OnActionExecuting(filterContext);
            if (Model != null)
                TakeDocumentAndStep();
        }

        // A preliminary report has no objections unless the controller finds some.
        protected virtual bool PreliminaryRerportHasObjections(object preliminaryReportUniqueIdentifier)
        {
            // Answers false for any identifier, null included, so a caller that waits on
            // objections before acting sees none unless an override looks them up.
            return false;
        }
    }
}
