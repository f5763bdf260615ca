// Product stand-in: the marketplace tendering service (AlneDex.Services.Marketplace.Contracts.Tendering), a backend the first commit does not hold;
// the operations and members that part 027's category screens, part 006's financial document screen model and part 024's related procedures, request proposal list, buyer catalog selection, tasks widget, lot selection, interested suppliers widget and envelope history screens, its
// comparative evaluation management, its buyer catalogue summary, its dossier workspaces' models and its inbox envelope notes and non-compliances dialogs, its procedure inbox and dossier helper, its award edit model, its message recipients selection, its buyer catalog lots selection and its reply analysis non-compliances dialog, its auctions widget, its award objection reply dialog, its negotiations deletion dialog and its add envelope, envelope content and opening phase dialogs call, written from those callers (in AlneDex/, which references part 028: they carry its categorization contract).
// Also the operations part 024's buyer work area calls: its bubble chart's counters, its negotiations, related dossiers and amendments, and the count of its dossier's requests in edition.
// Also the operations part 024's award edit calls: the envelopes of a request's last opened phase, a request's awards, an award's edition after objections, its suppliers' validation, a contract's edition, the notes and non-compliances counts.
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    /// <summary>
    /// WCF service of the marketplace tendering backend. Each operation takes one request message
    /// and returns one response message.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Tendering")]
    public interface ITenderingService : IService
    {
        [OperationContract()]
        UpdateBuyerDossierCategoryResponseMessage UpdateBuyerDossierCategory(UpdateBuyerDossierCategoryRequestMessage request);

        [OperationContract()]
        PlanedAcquisitionsTotalRowsResponseMessage PlanedAcquisitionsTotalRows(PlanedAcquisitionsTotalRowsRequestMessage request);

        [OperationContract()]
        FinancialDocumentSearchResponseMessage FinancialDocumentSearch(FinancialDocumentSearchRequestMessage request);

        [OperationContract()]
        GetProcedureRequestByBuyerDossierUniqueIdentifierResponseMessage GetProcedureRequestByBuyerDossierUniqueIdentifier(GetProcedureRequestByBuyerDossierUniqueIdentifierRequestMessage request);

        [OperationContract()]
        FinishUserTaskResponseMessage FinishUserTask(FinishUserTaskRequestMessage request);

        [OperationContract()]
        BuyerCatalogSimpleSearchResponseMessage BuyerCatalogSimpleSearch(BuyerCatalogSimpleSearchRequestMessage request);

        [OperationContract()]
        GetUserTaskByObjectKeyResponseMessage GetUserTaskByObjectKey(GetUserTaskByObjectKeyRequestMessage request);

        [OperationContract()]
        GetProcedureRequestLotsResponseMessage GetProcedureRequestLots(GetProcedureRequestLotsRequestMessage request);

        [OperationContract()]
        GeneralReceiptSearchResponseMessage GeneralReceiptSearch(GeneralReceiptSearchRequestMessage request);

        [OperationContract()]
        GetProcedureRequestLotCountResponseMessage GetProcedureRequestLotCount(GetProcedureRequestLotCountRequestMessage request);

        [OperationContract()]
        GetRequestInterestedSuppliersResponseMessage GetRequestInterestedSuppliers(GetRequestInterestedSuppliersRequestMessage request);

        [OperationContract()]
        PartyGetByIdResponseMessage PartyGetById(PartyGetByIdRequestMessage request);

        [OperationContract()]
        BuyerDossierWorkspaceSearchResponseMessage BuyerDossierWorkspaceSearch(BuyerDossierWorkspaceSearchRequestMessage request);

        [OperationContract()]
        OpportunityDossierWorkspaceSearchResponseMessage OpportunityDossierWorkspaceSearch(OpportunityDossierWorkspaceSearchRequestMessage request);

        [OperationContract()]
        ComparativeEvaluationIndexedSearchResponseMessage ComparativeEvaluationIndexedSearch(ComparativeEvaluationIndexedSearchRequestMessage request);

        [OperationContract()]
        BuyerCatalogIndexedSearchResponseMessage BuyerCatalogIndexedSearch(BuyerCatalogIndexedSearchRequestMessage request);

        // Part 024's buyer dossier bulk action: its search and its delete.
        [OperationContract()]
        BuyerDossierSearchResponseMessage BuyerDossierSearch(BuyerDossierSearchRequestMessage request);

        [OperationContract()]
        BuyerDossierBulkDeleteResponseMessage BuyerDossierBulkDelete(BuyerDossierBulkDeleteRequestMessage request);

        [OperationContract()]
        GetInboxEnvelopeActionsByEnvelopeIdResponseMessage GetInboxEnvelopeActionsByEnvelopeId(GetInboxEnvelopeActionsByEnvelopeIdRequestMessage request);

        [OperationContract()]
        GetInboxEnvelopeNotesByEnvelopeIdResponseMessage GetInboxEnvelopeNotesByEnvelopeId(GetInboxEnvelopeNotesByEnvelopeIdRequestMessage request);

        [OperationContract()]
        GetNotesByAwardQualificationItemIdResponseMessage GetNotesByAwardQualificationItemId(GetNotesByAwardQualificationItemIdRequestMessage request);

        [OperationContract()]
        GetNonCompliancesByAwardQualificationItemIdResponseMessage GetNonCompliancesByAwardQualificationItemId(GetNonCompliancesByAwardQualificationItemIdRequestMessage request);

        [OperationContract()]
        GetInboxEnvelopeByAwardQualificationItemIdResponseMessage GetInboxEnvelopeByAwardQualificationItemId(GetInboxEnvelopeByAwardQualificationItemIdRequestMessage request);

        [OperationContract()]
        GetInboxEnvelopeNonCompliancesByEnvelopeIdResponseMessage GetInboxEnvelopeNonCompliancesByEnvelopeId(GetInboxEnvelopeNonCompliancesByEnvelopeIdRequestMessage request);

        // A buyer dossier by its id (part 024's related dossier selection).
        [OperationContract]
        BuyerDossierGetByIdResponseMessage BuyerDossierGetById(BuyerDossierGetByIdRequestMessage request);

        [OperationContract()]
        GetInboxEnvelopesByReplyAnalysisIdentifierResponseMessage GetInboxEnvelopesByReplyAnalysisIdentifier(GetInboxEnvelopesByReplyAnalysisIdentifierRequestMessage request);

        [OperationContract()]
        GetObjectionMessagesByAwardUniqueIdentifierResponseMessage GetObjectionMessagesByAwardUniqueIdentifier(GetObjectionMessagesByAwardUniqueIdentifierRequestMessage request);

        [OperationContract()]
        ObjectionDecisionGetByIdResponseMessage ObjectionDecisionGetById(ObjectionDecisionGetByIdRequestMessage request);

        [OperationContract()]
        GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage GetOpenedOpeningPhasesByRequestIdentifierWithNolock(GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage request);

        [OperationContract()]
        RepliesListGetInboxEnvelopesResponseMessage RepliesListGetInboxEnvelopes(RepliesListGetInboxEnvelopesRequestMessage request);

        [OperationContract()]
        RepliesListBuyerWorkAreaResponseMessage RepliesListBuyerWorkArea(RepliesListBuyerWorkAreaRequestMessage request);

        [OperationContract()]
        ReplyAnalysisWidgetSearchResponseMessage ReplyAnalysisWidgetSearch(ReplyAnalysisWidgetSearchRequestMessage request);

        [OperationContract()]
        GetReplyAnalysisByReplyUniqueIdentifierResponseMessage GetReplyAnalysisByReplyUniqueIdentifier(GetReplyAnalysisByReplyUniqueIdentifierRequestMessage request);

        [OperationContract()]
        GetInboxEnvelopesByReplyIdentifierResponseMessage GetInboxEnvelopesByReplyIdentifier(GetInboxEnvelopesByReplyIdentifierRequestMessage request);

        [OperationContract()]
        BuyerCatalogByPPIResponseMessage BuyerCatalogByPPI(BuyerCatalogByPPIRequestMessage request);

        [OperationContract()]
        CheckIfProcedureReplyIsInvalidByAmendmentResponseMessage CheckIfProcedureReplyIsInvalidByAmendment(CheckIfProcedureReplyIsInvalidByAmendmentRequestMessage request);

        [OperationContract()]
        GetBuyerDossierByUniqueIdentifierWithNoLockResponseMessage GetBuyerDossierByUniqueIdentifierWithNoLock(GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage request);

        [OperationContract()]
        CheckIfLocationHasCityDefinedResponseMessage CheckIfLocationHasCityDefined(CheckIfLocationHasCityDefinedRequestMessage request);

        [OperationContract()]
        CheckIfContactHasFieldsDefinedResponseMessage CheckIfContactHasFieldsDefined(CheckIfContactHasFieldsDefinedRequestMessage request);

        [OperationContract()]
        ComparativeAnalysisItemGetLinesSelectionItemsResponseMessage ComparativeAnalysisItemGetLinesSelectionItems(ComparativeAnalysisItemGetLinesSelectionItemsRequestMessage request);

        [OperationContract()]
        ComparativeAnalysisItemGetFullReplyItemsByTypesResponseMessage ComparativeAnalysisItemGetFullReplyItemsByTypes(ComparativeAnalysisItemGetFullReplyItemsByTypesRequestMessage request);

        [OperationContract()]
        GetAvailableEnvelopeConfigListForPhaseResponseMessage GetAvailableEnvelopeConfigListForPhase(GetAvailableEnvelopeConfigListForPhaseRequestMessage request);

        [OperationContract()]
        GetProcedureRequestByUniqueIdentifierResponseMessage GetProcedureRequestByUniqueIdentifier(GetProcedureRequestByUniqueIdentifierRequestMessage request);

        [OperationContract()]
        DocumentGroupDetailSearch4WidgetResponseMessage DocumentGroupDetailSearch4Widget(DocumentGroupDetailSearch4WidgetRequestMessage request);

        [OperationContract()]
        GetProcedureInterestedListToPublishResponseMessage GetProcedureInterestedListToPublish(GetProcedureInterestedListToPublishRequestMessage request);

        [OperationContract()]
        BuyerDossierGetByUniqueIdentifierResponseMessage BuyerDossierGetByUniqueIdentifier(BuyerDossierGetByUniqueIdentifierRequestMessage request);

        [OperationContract()]
        BuyerRelatedDossierSearchResponseMessage BuyerRelatedDossierSearch(BuyerRelatedDossierSearchRequestMessage request);

        [OperationContract()]
        GetCompaniesAvailableToSendMessageResponseMessage GetCompaniesAvailableToSendMessage(GetCompaniesAvailableToSendMessageRequestMessage request);

        [OperationContract()]
        GetAwardeesByPPIResponseMessage GetAwardeesByPPI(GetAwardeesByPPIRequestMessage request);

        [OperationContract()]
        GetBiddersByPPIResponseMessage GetBiddersByPPI(GetBiddersByPPIRequestMessage request);

        [OperationContract()]
        GetAllBuyerCatalogLotsResponseMessage GetAllBuyerCatalogLots(GetAllBuyerCatalogLotsRequestMessage request);

        [OperationContract()]
        GetAvailableBuyerCatalogLotsByRequestResponseMessage GetAvailableBuyerCatalogLotsByRequest(GetAvailableBuyerCatalogLotsByRequestRequestMessage request);

        [OperationContract()]
        EvaluationConfigItemGetByIdResponseMessage EvaluationConfigItemGetById(EvaluationConfigItemGetByIdRequestMessage request);

        [OperationContract()]
        ProcedureRequestEnvelopeGetByIdResponseMessage ProcedureRequestEnvelopeGetById(ProcedureRequestEnvelopeGetByIdRequestMessage request);

        [OperationContract()]
        ProcedureRequestEnvelopeContentGetByIdResponseMessage ProcedureRequestEnvelopeContentGetById(ProcedureRequestEnvelopeContentGetByIdRequestMessage request);

        [OperationContract()]
        OpeningPhaseConfigGetByIdResponseMessage OpeningPhaseConfigGetById(OpeningPhaseConfigGetByIdRequestMessage request);

        [OperationContract()]
        NegotiationsUpdateStateResponseMessage NegotiationsUpdateState(NegotiationsUpdateStateRequestMessage request);

        [OperationContract()]
        CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifierResponseMessage CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifier(CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifierRequestMessage request);

        // A request amendment's stored schedule (part 024's schedule change dialog of an amendment).
        [OperationContract()]
        RequestAmendmentGetRequestScheduleResponseMessage RequestAmendmentGetRequestSchedule(RequestAmendmentGetRequestScheduleRequestMessage request);

        // What part 024's settings change dialog of an amendment opens on.
        [OperationContract()]
        InitChangeRequestAmendmentSettingsResponseMessage InitChangeRequestAmendmentSettings(InitChangeRequestAmendmentSettingsRequestMessage request);

        // A buyer catalogue's supplier by its id, with the ids of the catalogue's lots it supplies (part 024's qualified supplier's details).
        [OperationContract()]
        CatalogSupplierDataGetByIdResponseMessage CatalogSupplierDataGetById(CatalogSupplierDataGetByIdRequestMessage request);

        // A lot by its id (part 024's qualified supplier's details).
        [OperationContract()]
        LotGetByIdResponseMessage LotGetById(LotGetByIdRequestMessage request);

        // A reply analysis's lines on a lot (part 024's negotiation request edit keeps the replies that hold a chosen lot).
        [OperationContract()]
        GetByReplyAnalysisAndLotResponseMessage GetByReplyAnalysisAndLot(GetByReplyAnalysisAndLotRequestMessage request);

        // A buyer catalogue's qualified contracting authority by its id, with the ids of the catalogue's lots it may buy from (part
        // 024's qualified contracting authority's details).
        [OperationContract()]
        QualifiedCntAuthGetByIdResponseMessage QualifiedCntAuthGetById(QualifiedCntAuthGetByIdRequestMessage request);

        [OperationContract()]
        ComparativeAnalysisIndexedSearchResponseMessage ComparativeAnalysisIndexedSearch(ComparativeAnalysisIndexedSearchRequestMessage request);

        [OperationContract()]
        SupplierEvaluationQuestLocationExistsResponseMessage SupplierEvaluationQuestLocationExists(SupplierEvaluationQuestLocationExistsRequestMessage request);

        // A contract document by its id (part 024's request contract documents refreshes its rows).
        [OperationContract()]
        ContractDocumentGetByIdResponseMessage ContractDocumentGetById(ContractDocumentGetByIdRequestMessage request);

        // A supplier's opportunity dossier by its procedure profile instance (part 024's opportunity work area).
        [OperationContract()]
        OpportunityDossierByPPIResponseMessage OpportunityDossierByPPI(OpportunityDossierByPPIRequestMessage request);

        // A supplier's sales contracts of an opportunity dossier (part 024's opportunity dossier work area).
        [OperationContract()]
        SalesContractByOpportunityDossierResponseMessage SalesContractByOpportunityDossier(SalesContractByOpportunityDossierRequestMessage request);

        // The buyer catalogues of a type and state mapped to categories (part 024's active framework agreements dialog).
        [OperationContract()]
        BuyerCatalogCategoryMappingResponseMessage BuyerCatalogCategoryMapping(BuyerCatalogCategoryMappingRequestMessage request);

        // The company's buyer catalogue of a reference (part 024's buyer catalogue edit refuses a reference another catalogue holds).
        [OperationContract()]
        GetBuyerCatalogByReferenceResponseMessage GetBuyerCatalogByReference(GetBuyerCatalogByReferenceRequestMessage request);

        // A buyer dossier's stored name and reference (part 024's procedure edit's buyer dossier edit dialog).
        [OperationContract()]
        GetBuyerDossierNameAndReferenceByIdResponseMessage GetBuyerDossierNameAndReferenceById(GetBuyerDossierNameAndReferenceByIdRequestMessage request);

        // The procedure requests of a buyer dossier (part 024's buyer dossier edit dialogs).
        [OperationContract()]
        GetProcedureRequestsByBuyerDossierUniqueIdentifierResponseMessage GetProcedureRequestsByBuyerDossierUniqueIdentifier(GetProcedureRequestsByBuyerDossierUniqueIdentifierRequestMessage request);

        // Moves a procedure request to another business operation (part 024's buyer dossier edit dialogs).
        [OperationContract()]
        ChangeProcedureRequestOperationResponseMessage ChangeProcedureRequestOperation(ChangeProcedureRequestOperationRequestMessage request);

        // A comparative analysis's options, the analysis by id and its items' full reply items (part 024's comparative analysis edit).
        [OperationContract()]
        GetOptions4ComparativeAnalysisResponseMessage GetOptions4ComparativeAnalysis(GetOptions4ComparativeAnalysisRequestMessage request);

        [OperationContract()]
        ComparativeAnalysisGetByIdResponseMessage ComparativeAnalysisGetById(ComparativeAnalysisGetByIdRequestMessage request);

        [OperationContract()]
        ComparativeAnalysisItemGetFullReplyItemsResponseMessage ComparativeAnalysisItemGetFullReplyItems(ComparativeAnalysisItemGetFullReplyItemsRequestMessage request);

        // A sales contract by its unique identifier (part 024's reply envelope finds the procurement contract it belongs to).
        [OperationContract()]
        SalesContractGetByUniqueIdentifierResponseMessage SalesContractGetByUniqueIdentifier(SalesContractGetByUniqueIdentifierRequestMessage request);

        [OperationContract()]
        BubbleChartCountersByRequestUniqueIdentifierResponseMessage BubbleChartCountersByRequestUniqueIdentifier(BubbleChartCountersByRequestUniqueIdentifierRequestMessage request);

        [OperationContract()]
        GetNegotiationRequestsByPPIResponseMessage GetNegotiationRequestsByPPI(GetNegotiationRequestsByPPIRequestMessage request);

        [OperationContract()]
        GetBuyerDossierChildrenResponseMessage GetBuyerDossierChildren(GetBuyerDossierChildrenRequestMessage request);

        [OperationContract()]
        GetAmendmentsByProcedureRequestUniqueIdentifierResponseMessage GetAmendmentsByProcedureRequestUniqueIdentifier(GetAmendmentsByProcedureRequestUniqueIdentifierRequestMessage request);

        [OperationContract()]
        CountRequestsByBuyerDossierUniqueIdentifierResponseMessage CountRequestsByBuyerDossierUniqueIdentifier(CountRequestsByBuyerDossierUniqueIdentifierRequestMessage request);

        // The encryption status of a reply's envelopes (part 024's procedure reply edit checks it before submitting).
        [OperationContract()]
        ReplyEnvelopeCheckEncryptionStatusResponseMessage ReplyEnvelopeCheckEncryptionStatus(ReplyEnvelopeCheckEncryptionStatusRequestMessage request);

        // The state of the supplier's opportunity dossier of a reply (part 024's procedure reply edit checks it before a submit).
        [OperationContract()]
        GetOpportunityDossierStateByReplyUniqueIdentifierResponseMessage GetOpportunityDossierStateByReplyUniqueIdentifier(GetOpportunityDossierStateByReplyUniqueIdentifierRequestMessage request);

        // The ids of a reply's envelope item documents tied to a lot (part 024's procedure reply edit shows them when the supplier replies to the lot).
        [OperationContract()]
        ReplyEnvelopeItemDocIdByLotCodeResponseMessage ReplyEnvelopeItemDocIdByLotCode(ReplyEnvelopeItemDocIdByLotCodeRequestMessage request);

        // Logs that a reply was submitted incomplete (part 024's procedure reply edit).
        [OperationContract()]
        LogIncompleteOfferResponseMessage LogIncompleteOffer(LogIncompleteOfferRequestMessage request);

        // Loads the notes question of each envelope of a reply (part 024's procedure reply edit, after a save on its envelopes step).
        [OperationContract()]
        LoadReplyNotesQuestionsResponseMessage LoadReplyNotesQuestions(LoadReplyNotesQuestionsRequestMessage request);

        // A company's opportunity dossier of a buyer's procedure profile instance (part 024's contract notice view).
        [OperationContract()]
        GetOpportunityDossierByBuyerPPIAndTypeResponseMessage GetOpportunityDossierByBuyerPPIAndType(GetOpportunityDossierByBuyerPPIAndTypeRequestMessage request);

        // The sales contracts of a procedure request (part 024's contract notice view).
        [OperationContract()]
        GetSalesContractsByRequestUniqueIdentifierForContractNoticeResponseMessage GetSalesContractsByRequestUniqueIdentifierForContractNotice(GetSalesContractsByRequestUniqueIdentifierForContractNoticeRequestMessage request);

        // The envelopes of a procedure request's last opened phase of the given reply analyses (part 024's award edit).
        [OperationContract()]
        GetEnvelopeFromLastOpenedPhaseByReplyAnalysisResponseMessage GetEnvelopeFromLastOpenedPhaseByReplyAnalysis(GetEnvelopeFromLastOpenedPhaseByReplyAnalysisRequestMessage request);

        // The awards of a procedure request (part 024's award edit).
        [OperationContract()]
        GetAwardsByRequestUniqueIdentifierResponseMessage GetAwardsByRequestUniqueIdentifier(GetAwardsByRequestUniqueIdentifierRequestMessage request);

        // Whether an award went back into edition after its objections (part 024's award edit).
        [OperationContract()]
        CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifierResponseMessage CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifier(CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifierRequestMessage request);

        // Whether an award's awarded suppliers are valid (part 024's award edit).
        [OperationContract()]
        IsValidAwardSuppliersResponseMessage IsValidAwardSuppliers(IsValidAwardSuppliersRequestMessage request);

        // Whether a procurement contract is in edition (part 024's award edit's qualification items).
        [OperationContract()]
        ProcurementContractInEditModeResponseMessage ProcurementContractInEditMode(ProcurementContractInEditModeRequestMessage request);

        // The counts of notes and non-compliances of reply analyses' envelopes (part 024's award edit's qualification items).
        [OperationContract()]
        GetInboxEnvelopesNotesAndCompliancesCountResponseMessage GetInboxEnvelopesNotesAndCompliancesCount(GetInboxEnvelopesNotesAndCompliancesCountRequestMessage request);

        // An evaluation sheet by its id (part 024's evaluation sheet edit reloads its sheet after a workflow approval).
        [OperationContract()]
        EvaluationSheetGetByIdResponseMessage EvaluationSheetGetById(EvaluationSheetGetByIdRequestMessage request);

        // Whether a request amendment changes its request (part 024's procedure edit checks it before applying an amendment).
        [OperationContract()]
        RequestAmendmentHasChangesResponseMessage RequestAmendmentHasChanges(RequestAmendmentHasChangesRequestMessage request);

        // A warranty document by its id (part 024's procedure edit re-reads its warranty documents with it).
        [OperationContract()]
        WarrantyDocumentGetByIdResponseMessage WarrantyDocumentGetById(WarrantyDocumentGetByIdRequestMessage request);

        // Removes all the planned acquisitions of a buyer dossier but the excluded ones (part 024's procedure edit).
        [OperationContract()]
        PlannedAcquisitionsDeleteAllResponseMessage PlannedAcquisitionsDeleteAll(PlannedAcquisitionsDeleteAllRequestMessage request);

        // Removes the listed planned acquisitions of a buyer dossier (part 024's procedure edit).
        [OperationContract()]
        PlannedAcquisitionsDeleteResponseMessage PlannedAcquisitionsDelete(PlannedAcquisitionsDeleteRequestMessage request);

        // The total value of a request's questionnaire (part 024's procedure edit compares its budget origins with it).
        [OperationContract()]
        GetRequestQuestionnaireTotalValueResponseMessage GetRequestQuestionnaireTotalValue(GetRequestQuestionnaireTotalValueRequestMessage request);

        // The total value of an amendment's questionnaire (part 024's procedure edit compares its budget origins with it).
        [OperationContract()]
        GetAmendmentQuestionnaireTotalValueResponseMessage GetAmendmentQuestionnaireTotalValue(GetAmendmentQuestionnaireTotalValueRequestMessage request);

        // How many amendments of a request are in edition (part 024's procedure edit allows a new one only when none is).
        [OperationContract()]
        CountRequestAmendmentsByRequestUniqueIdentifierResponseMessage CountRequestAmendmentsByRequestUniqueIdentifier(CountRequestAmendmentsByRequestUniqueIdentifierRequestMessage request);

        // A page of a buyer dossier's planned acquisitions (part 024's procedure edit).
        [OperationContract()]
        PlanedAcquisitionsResponseMessage PlanedAcquisitions(PlanedAcquisitionsRequestMessage request);

        [OperationContract]
        GetComparativeAnalysisByBudgetUniqueIdentifierResponseMessage GetComparativeAnalysisByBudgetUniqueIdentifier(GetComparativeAnalysisByBudgetUniqueIdentifierRequestMessage request);

        [OperationContract]
        GetReplyAnalysisByPublicOperationResponseMessage GetReplyAnalysisByPublicOperation(GetReplyAnalysisByPublicOperationRequestMessage request);
    }
}
