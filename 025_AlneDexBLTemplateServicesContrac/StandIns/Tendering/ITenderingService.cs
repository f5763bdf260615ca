// Stand-in for the product's own code: the Tendering service contract that TenderingServiceClientGenerated declares; its operations are the ones the client calls through its channel.
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using AlneDex.CommonBusiness.Services.Contracts.ProcurementPackages;
    using AlneDex.Services.Community.Contracts.Rides;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
    using System.ServiceModel;

    /// <summary>
    /// The business-line Tendering service: procedures, requests, replies, inboxes, evaluation,
    /// award, contracts and their documents. Each operation takes one request message and
    /// returns one response message; its action is named after the operation.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/businessline/Tendering")]
    public interface ITenderingService : IService
    {
        /// <summary>
        /// Without Name or Action set, WCF takes the operation name from the method and builds the
        /// action from the contract namespace, the contract name ITenderingService and that
        /// operation name, joined by slashes. The reply action is that string with Response
        /// appended. Here the action path ends in ITenderingService/AcceptPartialReplyAnalysis and
        /// the reply path ends in ITenderingService/AcceptPartialReplyAnalysisResponse. Renaming
        /// the method, or changing the contract namespace, changes what every caller must send.
        /// </summary>
        [OperationContract]
        AcceptPartialReplyAnalysisResponseMessage AcceptPartialReplyAnalysis(AcceptPartialReplyAnalysisRequestMessage request);

        /// <summary>
        /// IsOneWay is left at false, so this is request-reply: the caller waits for the response
        /// message or a fault. Action path ITenderingService/AcceptRefusedEnvelope; reply action
        /// path ITenderingService/AcceptRefusedEnvelopeResponse.
        /// </summary>
        [OperationContract]
        AcceptRefusedEnvelopeResponseMessage AcceptRefusedEnvelope(AcceptRefusedEnvelopeRequestMessage request);

        /// <summary>
        /// Only methods marked [OperationContract] join the contract, so an unmarked method added
        /// to this interface could not be called through the channel. Action path
        /// ITenderingService/AddBillOfQuantitiesAwardItems; reply action path
        /// ITenderingService/AddBillOfQuantitiesAwardItemsResponse.
        /// </summary>
        [OperationContract]
        AddBillOfQuantitiesAwardItemsResponseMessage AddBillOfQuantitiesAwardItems(AddBillOfQuantitiesAwardItemsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddBuyersToBuyerCatalog; reply action path
        /// ITenderingService/AddBuyersToBuyerCatalogResponse.
        /// </summary>
        [OperationContract]
        AddBuyersToBuyerCatalogResponseMessage AddBuyersToBuyerCatalog(AddBuyersToBuyerCatalogRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddComparativeAnalysisItem; reply action path
        /// ITenderingService/AddComparativeAnalysisItemResponse.
        /// </summary>
        [OperationContract]
        AddComparativeAnalysisItemResponseMessage AddComparativeAnalysisItem(AddComparativeAnalysisItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddContentToRequestEnvelope; reply action path
        /// ITenderingService/AddContentToRequestEnvelopeResponse.
        /// </summary>
        [OperationContract]
        AddContentToRequestEnvelopeResponseMessage AddContentToRequestEnvelope(AddContentToRequestEnvelopeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddContractDocuments; reply action path
        /// ITenderingService/AddContractDocumentsResponse.
        /// </summary>
        [OperationContract]
        AddContractDocumentsResponseMessage AddContractDocuments(AddContractDocumentsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddDocumentFromDocumentUploaderToReplyEnvelope; reply
        /// action path ITenderingService/AddDocumentFromDocumentUploaderToReplyEnvelopeResponse.
        /// </summary>
        [OperationContract]
        AddDocumentFromDocumentUploaderToReplyEnvelopeResponseMessage AddDocumentFromDocumentUploaderToReplyEnvelope(AddDocumentFromDocumentUploaderToReplyEnvelopeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddDocumentPlaceToDocumentGroup; reply action path
        /// ITenderingService/AddDocumentPlaceToDocumentGroupResponse.
        /// </summary>
        [OperationContract]
        AddDocumentPlaceToDocumentGroupResponseMessage AddDocumentPlaceToDocumentGroup(AddDocumentPlaceToDocumentGroupRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddDocumentToDocumentGroup; reply action path
        /// ITenderingService/AddDocumentToDocumentGroupResponse.
        /// </summary>
        [OperationContract]
        AddDocumentToDocumentGroupResponseMessage AddDocumentToDocumentGroup(AddDocumentToDocumentGroupRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddDocumentToReplyEnvelope; reply action path
        /// ITenderingService/AddDocumentToReplyEnvelopeResponse.
        /// </summary>
        [OperationContract]
        AddDocumentToReplyEnvelopeResponseMessage AddDocumentToReplyEnvelope(AddDocumentToReplyEnvelopeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddDocumentsToBuyerCatalog; reply action path
        /// ITenderingService/AddDocumentsToBuyerCatalogResponse.
        /// </summary>
        [OperationContract]
        AddDocumentsToBuyerCatalogResponseMessage AddDocumentsToBuyerCatalog(AddDocumentsToBuyerCatalogRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddDocumentsToBuyerDossier; reply action path
        /// ITenderingService/AddDocumentsToBuyerDossierResponse.
        /// </summary>
        [OperationContract]
        AddDocumentsToBuyerDossierResponseMessage AddDocumentsToBuyerDossier(AddDocumentsToBuyerDossierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddEnvelopeToRequest; reply action path
        /// ITenderingService/AddEnvelopeToRequestResponse.
        /// </summary>
        [OperationContract]
        AddEnvelopeToRequestResponseMessage AddEnvelopeToRequest(AddEnvelopeToRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddEvaluationConfigCriterion; reply action path
        /// ITenderingService/AddEvaluationConfigCriterionResponse.
        /// </summary>
        [OperationContract]
        AddEvaluationConfigCriterionResponseMessage AddEvaluationConfigCriterion(AddEvaluationConfigCriterionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddEvaluationConfigItem; reply action path
        /// ITenderingService/AddEvaluationConfigItemResponse.
        /// </summary>
        [OperationContract]
        AddEvaluationConfigItemResponseMessage AddEvaluationConfigItem(AddEvaluationConfigItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddEventToPot; reply action path
        /// ITenderingService/AddEventToPotResponse.
        /// </summary>
        [OperationContract]
        AddEventToPotResponseMessage AddEventToPot(AddEventToPotRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddInvitationToRequest; reply action path
        /// ITenderingService/AddInvitationToRequestResponse.
        /// </summary>
        [OperationContract]
        AddInvitationToRequestResponseMessage AddInvitationToRequest(AddInvitationToRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddLotToAmendment; reply action path
        /// ITenderingService/AddLotToAmendmentResponse.
        /// </summary>
        [OperationContract]
        AddLotToAmendmentResponseMessage AddLotToAmendment(AddLotToAmendmentRequestMessage request);

        /// <summary>
        /// This action is a prefix of the one for AddLotToProcedureRequestFromBuyerCatalog, but WCF
        /// matches actions as whole strings, so the two never collide. Action path
        /// ITenderingService/AddLotToProcedureRequest; reply action path
        /// ITenderingService/AddLotToProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        AddLotToProcedureRequestResponseMessage AddLotToProcedureRequest(AddLotToProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddLotToProcedureRequestFromBuyerCatalog; reply action
        /// path ITenderingService/AddLotToProcedureRequestFromBuyerCatalogResponse.
        /// </summary>
        [OperationContract]
        AddLotToProcedureRequestFromBuyerCatalogResponseMessage AddLotToProcedureRequestFromBuyerCatalog(AddLotToProcedureRequestFromBuyerCatalogRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddMatchingCalvalioCategoriesToInvitation; reply action
        /// path ITenderingService/AddMatchingCalvalioCategoriesToInvitationResponse.
        /// </summary>
        [OperationContract]
        AddMatchingCalvalioCategoriesToInvitationResponseMessage AddMatchingCalvalioCategoriesToInvitation(AddMatchingCalvalioCategoriesToInvitationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddNonComplianceAndNotesToAwardQualificationItem; reply
        /// action path ITenderingService/AddNonComplianceAndNotesToAwardQualificationItemResponse.
        /// </summary>
        [OperationContract]
        AddNonComplianceAndNotesToAwardQualificationItemResponseMessage AddNonComplianceAndNotesToAwardQualificationItem(AddNonComplianceAndNotesToAwardQualificationItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddNonComplianceToProcedureInboxEnvelope; reply action
        /// path ITenderingService/AddNonComplianceToProcedureInboxEnvelopeResponse.
        /// </summary>
        [OperationContract]
        AddNonComplianceToProcedureInboxEnvelopeResponseMessage AddNonComplianceToProcedureInboxEnvelope(AddNonComplianceToProcedureInboxEnvelopeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddNoteToProcedureInboxEnvelope; reply action path
        /// ITenderingService/AddNoteToProcedureInboxEnvelopeResponse.
        /// </summary>
        [OperationContract]
        AddNoteToProcedureInboxEnvelopeResponseMessage AddNoteToProcedureInboxEnvelope(AddNoteToProcedureInboxEnvelopeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddOpeningPhaseToRequest; reply action path
        /// ITenderingService/AddOpeningPhaseToRequestResponse.
        /// </summary>
        [OperationContract]
        AddOpeningPhaseToRequestResponseMessage AddOpeningPhaseToRequest(AddOpeningPhaseToRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddOtherDocumentToContract; reply action path
        /// ITenderingService/AddOtherDocumentToContractResponse.
        /// </summary>
        [OperationContract]
        AddOtherDocumentToContractResponseMessage AddOtherDocumentToContract(AddOtherDocumentToContractRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddOtherDocumentToRequest; reply action path
        /// ITenderingService/AddOtherDocumentToRequestResponse.
        /// </summary>
        [OperationContract]
        AddOtherDocumentToRequestResponseMessage AddOtherDocumentToRequest(AddOtherDocumentToRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddParty; reply action path
        /// ITenderingService/AddPartyResponse.
        /// </summary>
        [OperationContract]
        AddPartyResponseMessage AddParty(AddPartyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddProcedureProfileInstanceKey; reply action path
        /// ITenderingService/AddProcedureProfileInstanceKeyResponse.
        /// </summary>
        [OperationContract]
        AddProcedureProfileInstanceKeyResponseMessage AddProcedureProfileInstanceKey(AddProcedureProfileInstanceKeyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddRuleToEvaluationConfig; reply action path
        /// ITenderingService/AddRuleToEvaluationConfigResponse.
        /// </summary>
        [OperationContract]
        AddRuleToEvaluationConfigResponseMessage AddRuleToEvaluationConfig(AddRuleToEvaluationConfigRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddSelectedCategoriesToInvitation; reply action path
        /// ITenderingService/AddSelectedCategoriesToInvitationResponse.
        /// </summary>
        [OperationContract]
        AddSelectedCategoriesToInvitationResponseMessage AddSelectedCategoriesToInvitation(AddSelectedCategoriesToInvitationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddSuppliersToBuyerCatalog; reply action path
        /// ITenderingService/AddSuppliersToBuyerCatalogResponse.
        /// </summary>
        [OperationContract]
        AddSuppliersToBuyerCatalogResponseMessage AddSuppliersToBuyerCatalog(AddSuppliersToBuyerCatalogRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AddWarrantyDocuments; reply action path
        /// ITenderingService/AddWarrantyDocumentsResponse.
        /// </summary>
        [OperationContract]
        AddWarrantyDocumentsResponseMessage AddWarrantyDocuments(AddWarrantyDocumentsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AdoptPricesToBudgetFromComparativeMap; reply action path
        /// ITenderingService/AdoptPricesToBudgetFromComparativeMapResponse.
        /// </summary>
        [OperationContract]
        AdoptPricesToBudgetFromComparativeMapResponseMessage AdoptPricesToBudgetFromComparativeMap(AdoptPricesToBudgetFromComparativeMapRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AllowPreliminaryReportSendingSchedule; reply action path
        /// ITenderingService/AllowPreliminaryReportSendingScheduleResponse.
        /// </summary>
        [OperationContract]
        AllowPreliminaryReportSendingScheduleResponseMessage AllowPreliminaryReportSendingSchedule(AllowPreliminaryReportSendingScheduleRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ApplyAmendmentToReply; reply action path
        /// ITenderingService/ApplyAmendmentToReplyResponse.
        /// </summary>
        [OperationContract]
        ApplyAmendmentToReplyResponseMessage ApplyAmendmentToReply(ApplyAmendmentToReplyRequestMessage request);

        /// <summary>
        /// This action is a prefix of the one for ApplyRequestAmendmentToReply, but dispatch
        /// compares whole action strings, so each request reaches exactly one of the two. Action
        /// path ITenderingService/ApplyRequestAmendment; reply action path
        /// ITenderingService/ApplyRequestAmendmentResponse.
        /// </summary>
        [OperationContract]
        ApplyRequestAmendmentResponseMessage ApplyRequestAmendment(ApplyRequestAmendmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ApplyRequestAmendmentToReply; reply action path
        /// ITenderingService/ApplyRequestAmendmentToReplyResponse.
        /// </summary>
        [OperationContract]
        ApplyRequestAmendmentToReplyResponseMessage ApplyRequestAmendmentToReply(ApplyRequestAmendmentToReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AssignEvaluationSystemToEvaluationConfigItem; reply action
        /// path ITenderingService/AssignEvaluationSystemToEvaluationConfigItemResponse.
        /// </summary>
        [OperationContract]
        AssignEvaluationSystemToEvaluationConfigItemResponseMessage AssignEvaluationSystemToEvaluationConfigItem(AssignEvaluationSystemToEvaluationConfigItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AssignEvaluationSystemToRequest; reply action path
        /// ITenderingService/AssignEvaluationSystemToRequestResponse.
        /// </summary>
        [OperationContract]
        AssignEvaluationSystemToRequestResponseMessage AssignEvaluationSystemToRequest(AssignEvaluationSystemToRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AssociateQuestionToCriterion; reply action path
        /// ITenderingService/AssociateQuestionToCriterionResponse.
        /// </summary>
        [OperationContract]
        AssociateQuestionToCriterionResponseMessage AssociateQuestionToCriterion(AssociateQuestionToCriterionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AwardBoQIncludeAndSelectItem; reply action path
        /// ITenderingService/AwardBoQIncludeAndSelectItemResponse.
        /// </summary>
        [OperationContract]
        AwardBoQIncludeAndSelectItemResponseMessage AwardBoQIncludeAndSelectItem(AwardBoQIncludeAndSelectItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AwardBoQRemoveSelectionItem; reply action path
        /// ITenderingService/AwardBoQRemoveSelectionItemResponse.
        /// </summary>
        [OperationContract]
        AwardBoQRemoveSelectionItemResponseMessage AwardBoQRemoveSelectionItem(AwardBoQRemoveSelectionItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AwardBulkCancel; reply action path
        /// ITenderingService/AwardBulkCancelResponse.
        /// </summary>
        [OperationContract]
        AwardBulkCancelResponseMessage AwardBulkCancel(AwardBulkCancelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AwardCancel; reply action path
        /// ITenderingService/AwardCancelResponse.
        /// </summary>
        [OperationContract]
        AwardCancelResponseMessage AwardCancel(AwardCancelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AwardCancelValidation; reply action path
        /// ITenderingService/AwardCancelValidationResponse.
        /// </summary>
        [OperationContract]
        AwardCancelValidationResponseMessage AwardCancelValidation(AwardCancelValidationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AwardGetBasketItems; reply action path
        /// ITenderingService/AwardGetBasketItemsResponse.
        /// </summary>
        [OperationContract]
        AwardGetBasketItemsResponseMessage AwardGetBasketItems(AwardGetBasketItemsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AwardGetBoQItems; reply action path
        /// ITenderingService/AwardGetBoQItemsResponse.
        /// </summary>
        [OperationContract]
        AwardGetBoQItemsResponseMessage AwardGetBoQItems(AwardGetBoQItemsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AwardGetSelectedBoQItems; reply action path
        /// ITenderingService/AwardGetSelectedBoQItemsResponse.
        /// </summary>
        [OperationContract]
        AwardGetSelectedBoQItemsResponseMessage AwardGetSelectedBoQItems(AwardGetSelectedBoQItemsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AwardPrintReport; reply action path
        /// ITenderingService/AwardPrintReportResponse.
        /// </summary>
        [OperationContract]
        AwardPrintReportResponseMessage AwardPrintReport(AwardPrintReportRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AwardRemoveSelectionItems; reply action path
        /// ITenderingService/AwardRemoveSelectionItemsResponse.
        /// </summary>
        [OperationContract]
        AwardRemoveSelectionItemsResponseMessage AwardRemoveSelectionItems(AwardRemoveSelectionItemsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/AwardSearch; reply action path
        /// ITenderingService/AwardSearchResponse.
        /// </summary>
        [OperationContract]
        AwardSearchResponseMessage AwardSearch(AwardSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/BiddersListExport; reply action path
        /// ITenderingService/BiddersListExportResponse.
        /// </summary>
        [OperationContract]
        BiddersListExportResponseMessage BiddersListExport(BiddersListExportRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/BiddersListExportToExcelRequestView; reply action path
        /// ITenderingService/BiddersListExportToExcelRequestViewResponse.
        /// </summary>
        [OperationContract]
        BiddersListExportToExcelRequestViewResponseMessage BiddersListExportToExcelRequestView(BiddersListExportToExcelRequestViewRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/BuyerCatalogActivate; reply action path
        /// ITenderingService/BuyerCatalogActivateResponse.
        /// </summary>
        [OperationContract]
        BuyerCatalogActivateResponseMessage BuyerCatalogActivate(BuyerCatalogActivateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/BuyerCatalogDeactivate; reply action path
        /// ITenderingService/BuyerCatalogDeactivateResponse.
        /// </summary>
        [OperationContract]
        BuyerCatalogDeactivateResponseMessage BuyerCatalogDeactivate(BuyerCatalogDeactivateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/BuyerCatalogGetBusinessItemLineSupplier; reply action path
        /// ITenderingService/BuyerCatalogGetBusinessItemLineSupplierResponse.
        /// </summary>
        [OperationContract]
        BuyerCatalogGetBusinessItemLineSupplierResponseMessage BuyerCatalogGetBusinessItemLineSupplier(BuyerCatalogGetBusinessItemLineSupplierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/BuyerCatalogIndexedSearch; reply action path
        /// ITenderingService/BuyerCatalogIndexedSearchResponse.
        /// </summary>
        [OperationContract]
        BuyerCatalogIndexedSearchResponseMessage BuyerCatalogIndexedSearch(BuyerCatalogIndexedSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/BuyerDossierCopy; reply action path
        /// ITenderingService/BuyerDossierCopyResponse.
        /// </summary>
        [OperationContract]
        BuyerDossierCopyResponseMessage BuyerDossierCopy(BuyerDossierCopyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/BuyerDossierSearch; reply action path
        /// ITenderingService/BuyerDossierSearchResponse.
        /// </summary>
        [OperationContract]
        BuyerDossierSearchResponseMessage BuyerDossierSearch(BuyerDossierSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/BuyerDossierSendDocumentsMessage; reply action path
        /// ITenderingService/BuyerDossierSendDocumentsMessageResponse.
        /// </summary>
        [OperationContract]
        BuyerDossierSendDocumentsMessageResponseMessage BuyerDossierSendDocumentsMessage(BuyerDossierSendDocumentsMessageRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/BuyerDossierWorkAreaClarificationsMessageBoxReply; reply
        /// action path ITenderingService/BuyerDossierWorkAreaClarificationsMessageBoxReplyResponse.
        /// </summary>
        [OperationContract]
        BuyerDossierWorkAreaClarificationsMessageBoxReplyResponseMessage BuyerDossierWorkAreaClarificationsMessageBoxReply(BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/BuyerDossierWorkAreaCreateGeneralMessage; reply action
        /// path ITenderingService/BuyerDossierWorkAreaCreateGeneralMessageResponse.
        /// </summary>
        [OperationContract]
        BuyerDossierWorkAreaCreateGeneralMessageResponseMessage BuyerDossierWorkAreaCreateGeneralMessage(BuyerDossierWorkAreaCreateGeneralMessageRequestMessage request);

        /// <summary>
        /// Operations are declared in ordinal name order, where every uppercase letter sorts before
        /// every lowercase one; that is why this name precedes
        /// CalculateAnalysisInformationForEachSupplierForComparativeMap ('U' before 'a'). WCF
        /// routes by action, not position, so the order has no effect on the wire. Action path
        /// ITenderingService/CUDSupplierEvaluation; reply action path
        /// ITenderingService/CUDSupplierEvaluationResponse.
        /// </summary>
        [OperationContract]
        CUDSupplierEvaluationResponseMessage CUDSupplierEvaluation(CUDSupplierEvaluationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CUDSupplierEvaluationQuest; reply action path
        /// ITenderingService/CUDSupplierEvaluationQuestResponse.
        /// </summary>
        [OperationContract]
        CUDSupplierEvaluationQuestResponseMessage CUDSupplierEvaluationQuest(CUDSupplierEvaluationQuestRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/CalculateAnalysisInformationForEachSupplierForComparativeMap; reply
        /// action path
        /// ITenderingService/CalculateAnalysisInformationForEachSupplierForComparativeMapResponse.
        /// </summary>
        [OperationContract]
        CalculateAnalysisInformationForEachSupplierForComparativeMapResponseMessage CalculateAnalysisInformationForEachSupplierForComparativeMap(CalculateAnalysisInformationForEachSupplierForComparativeMapRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CalculateBuyerTotalsForComparativeMap; reply action path
        /// ITenderingService/CalculateBuyerTotalsForComparativeMapResponse.
        /// </summary>
        [OperationContract]
        CalculateBuyerTotalsForComparativeMapResponseMessage CalculateBuyerTotalsForComparativeMap(CalculateBuyerTotalsForComparativeMapRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CalculateLowestValuesForComparativeMap; reply action path
        /// ITenderingService/CalculateLowestValuesForComparativeMapResponse.
        /// </summary>
        [OperationContract]
        CalculateLowestValuesForComparativeMapResponseMessage CalculateLowestValuesForComparativeMap(CalculateLowestValuesForComparativeMapRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CalculateReplyEvaluation; reply action path
        /// ITenderingService/CalculateReplyEvaluationResponse.
        /// </summary>
        [OperationContract]
        CalculateReplyEvaluationResponseMessage CalculateReplyEvaluation(CalculateReplyEvaluationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CalculateSuppliersAnalysisInformationForComparativeMap;
        /// reply action path
        /// ITenderingService/CalculateSuppliersAnalysisInformationForComparativeMapResponse.
        /// </summary>
        [OperationContract]
        CalculateSuppliersAnalysisInformationForComparativeMapResponseMessage CalculateSuppliersAnalysisInformationForComparativeMap(CalculateSuppliersAnalysisInformationForComparativeMapRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CalculateTotalsForEachSupplierForComparativeMap; reply
        /// action path ITenderingService/CalculateTotalsForEachSupplierForComparativeMapResponse.
        /// </summary>
        [OperationContract]
        CalculateTotalsForEachSupplierForComparativeMapResponseMessage CalculateTotalsForEachSupplierForComparativeMap(CalculateTotalsForEachSupplierForComparativeMapRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CalculateTotalsForSuppliersForComparativeMap; reply action
        /// path ITenderingService/CalculateTotalsForSuppliersForComparativeMapResponse.
        /// </summary>
        [OperationContract]
        CalculateTotalsForSuppliersForComparativeMapResponseMessage CalculateTotalsForSuppliersForComparativeMap(CalculateTotalsForSuppliersForComparativeMapRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CallCommunityCompanyCreate; reply action path
        /// ITenderingService/CallCommunityCompanyCreateResponse.
        /// </summary>
        [OperationContract]
        CallCommunityCompanyCreateResponseMessage CallCommunityCompanyCreate(CallCommunityCompanyCreateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CallCompanySearchWithInterests; reply action path
        /// ITenderingService/CallCompanySearchWithInterestsResponse.
        /// </summary>
        [OperationContract]
        CallCompanySearchWithInterestsResponseMessage CallCompanySearchWithInterests(CallCompanySearchWithInterestsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CallCompanySearchWithInterestsAfterPublish; reply action
        /// path ITenderingService/CallCompanySearchWithInterestsAfterPublishResponse.
        /// </summary>
        [OperationContract]
        CallCompanySearchWithInterestsAfterPublishResponseMessage CallCompanySearchWithInterestsAfterPublish(CallCompanySearchWithInterestsAfterPublishRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CanConfirmRelatedProceduresToAcquisition; reply action
        /// path ITenderingService/CanConfirmRelatedProceduresToAcquisitionResponse.
        /// </summary>
        [OperationContract]
        CanConfirmRelatedProceduresToAcquisitionResponseMessage CanConfirmRelatedProceduresToAcquisition(CanConfirmRelatedProceduresToAcquisitionRequestMessage request);

        /// <summary>
        /// A WCF contract cannot hold two operations with the same name, so variants that look up
        /// by a different key carry distinct method names, as this one and the next do. A C#
        /// overload added here would need its own Name to load. Action path
        /// ITenderingService/CancelAllDraftAmendmentsByPPIUniqueIdentifier; reply action path
        /// ITenderingService/CancelAllDraftAmendmentsByPPIUniqueIdentifierResponse.
        /// </summary>
        [OperationContract]
        CancelAllDraftAmendmentsByPPIUniqueIdentifierResponseMessage CancelAllDraftAmendmentsByPPIUniqueIdentifier(CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CancelAllDraftAmendmentsByRequestUniqueIdentifier; reply
        /// action path ITenderingService/CancelAllDraftAmendmentsByRequestUniqueIdentifierResponse.
        /// </summary>
        [OperationContract]
        CancelAllDraftAmendmentsByRequestUniqueIdentifierResponseMessage CancelAllDraftAmendmentsByRequestUniqueIdentifier(CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CancelAward; reply action path
        /// ITenderingService/CancelAwardResponse.
        /// </summary>
        [OperationContract]
        CancelAwardResponseMessage CancelAward(CancelAwardRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CancelNegotiationRequest; reply action path
        /// ITenderingService/CancelNegotiationRequestResponse.
        /// </summary>
        [OperationContract]
        CancelNegotiationRequestResponseMessage CancelNegotiationRequest(CancelNegotiationRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CancelProcedureReplies; reply action path
        /// ITenderingService/CancelProcedureRepliesResponse.
        /// </summary>
        [OperationContract]
        CancelProcedureRepliesResponseMessage CancelProcedureReplies(CancelProcedureRepliesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CancelProcedureRequest; reply action path
        /// ITenderingService/CancelProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        CancelProcedureRequestResponseMessage CancelProcedureRequest(CancelProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CancelProcedureRequestAfterPublish; reply action path
        /// ITenderingService/CancelProcedureRequestAfterPublishResponse.
        /// </summary>
        [OperationContract]
        CancelProcedureRequestAfterPublishResponseMessage CancelProcedureRequestAfterPublish(CancelProcedureRequestAfterPublishRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CancelProcedureRequestBeforePublish; reply action path
        /// ITenderingService/CancelProcedureRequestBeforePublishResponse.
        /// </summary>
        [OperationContract]
        CancelProcedureRequestBeforePublishResponseMessage CancelProcedureRequestBeforePublish(CancelProcedureRequestBeforePublishRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CancelProcurementContract; reply action path
        /// ITenderingService/CancelProcurementContractResponse.
        /// </summary>
        [OperationContract]
        CancelProcurementContractResponseMessage CancelProcurementContract(CancelProcurementContractRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CancelProcurementContractModification; reply action path
        /// ITenderingService/CancelProcurementContractModificationResponse.
        /// </summary>
        [OperationContract]
        CancelProcurementContractModificationResponseMessage CancelProcurementContractModification(CancelProcurementContractModificationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CancelRequestAmendment; reply action path
        /// ITenderingService/CancelRequestAmendmentResponse.
        /// </summary>
        [OperationContract]
        CancelRequestAmendmentResponseMessage CancelRequestAmendment(CancelRequestAmendmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeAPPTeam; reply action path
        /// ITenderingService/ChangeAPPTeamResponse.
        /// </summary>
        [OperationContract]
        ChangeAPPTeamResponseMessage ChangeAPPTeam(ChangeAPPTeamRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeAttestationDocumentAdditionalInformation; reply
        /// action path ITenderingService/ChangeAttestationDocumentAdditionalInformationResponse.
        /// </summary>
        [OperationContract]
        ChangeAttestationDocumentAdditionalInformationResponseMessage ChangeAttestationDocumentAdditionalInformation(ChangeAttestationDocumentAdditionalInformationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeAttestationDocumentDeliverOnAward; reply action path
        /// ITenderingService/ChangeAttestationDocumentDeliverOnAwardResponse.
        /// </summary>
        [OperationContract]
        ChangeAttestationDocumentDeliverOnAwardResponseMessage ChangeAttestationDocumentDeliverOnAward(ChangeAttestationDocumentDeliverOnAwardRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeAttestationDocumentSubmissionAlsoInPaper; reply
        /// action path ITenderingService/ChangeAttestationDocumentSubmissionAlsoInPaperResponse.
        /// </summary>
        [OperationContract]
        ChangeAttestationDocumentSubmissionAlsoInPaperResponseMessage ChangeAttestationDocumentSubmissionAlsoInPaper(ChangeAttestationDocumentSubmissionAlsoInPaperRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeDefineLotsForAmendment; reply action path
        /// ITenderingService/ChangeDefineLotsForAmendmentResponse.
        /// </summary>
        [OperationContract]
        ChangeDefineLotsForAmendmentResponseMessage ChangeDefineLotsForAmendment(ChangeDefineLotsForAmendmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeDefineLotsForProcedureRequest; reply action path
        /// ITenderingService/ChangeDefineLotsForProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        ChangeDefineLotsForProcedureRequestResponseMessage ChangeDefineLotsForProcedureRequest(ChangeDefineLotsForProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeDocumentConfidentiality; reply action path
        /// ITenderingService/ChangeDocumentConfidentialityResponse.
        /// </summary>
        [OperationContract]
        ChangeDocumentConfidentialityResponseMessage ChangeDocumentConfidentiality(ChangeDocumentConfidentialityRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeDossierTeam; reply action path
        /// ITenderingService/ChangeDossierTeamResponse.
        /// </summary>
        [OperationContract]
        ChangeDossierTeamResponseMessage ChangeDossierTeam(ChangeDossierTeamRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeEvaluationConfigDefineTieBreakingRules; reply action
        /// path ITenderingService/ChangeEvaluationConfigDefineTieBreakingRulesResponse.
        /// </summary>
        [OperationContract]
        ChangeEvaluationConfigDefineTieBreakingRulesResponseMessage ChangeEvaluationConfigDefineTieBreakingRules(ChangeEvaluationConfigDefineTieBreakingRulesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeInboxEnvelopeAssessmentState; reply action path
        /// ITenderingService/ChangeInboxEnvelopeAssessmentStateResponse.
        /// </summary>
        [OperationContract]
        ChangeInboxEnvelopeAssessmentStateResponseMessage ChangeInboxEnvelopeAssessmentState(ChangeInboxEnvelopeAssessmentStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeManualTieBreakingRuleResult; reply action path
        /// ITenderingService/ChangeManualTieBreakingRuleResultResponse.
        /// </summary>
        [OperationContract]
        ChangeManualTieBreakingRuleResultResponseMessage ChangeManualTieBreakingRuleResult(ChangeManualTieBreakingRuleResultRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeObjectClassificationAmendment; reply action path
        /// ITenderingService/ChangeObjectClassificationAmendmentResponse.
        /// </summary>
        [OperationContract]
        ChangeObjectClassificationAmendmentResponseMessage ChangeObjectClassificationAmendment(ChangeObjectClassificationAmendmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeOpportunitiesDossierStates; reply action path
        /// ITenderingService/ChangeOpportunitiesDossierStatesResponse.
        /// </summary>
        [OperationContract]
        ChangeOpportunitiesDossierStatesResponseMessage ChangeOpportunitiesDossierStates(ChangeOpportunitiesDossierStatesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeOpportunityDossierMainInfo; reply action path
        /// ITenderingService/ChangeOpportunityDossierMainInfoResponse.
        /// </summary>
        [OperationContract]
        ChangeOpportunityDossierMainInfoResponseMessage ChangeOpportunityDossierMainInfo(ChangeOpportunityDossierMainInfoRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeOpportunityDossierStateAccordingToBuyerActions;
        /// reply action path
        /// ITenderingService/ChangeOpportunityDossierStateAccordingToBuyerActionsResponse.
        /// </summary>
        [OperationContract]
        ChangeOpportunityDossierStateAccordingToBuyerActionsResponseMessage ChangeOpportunityDossierStateAccordingToBuyerActions(ChangeOpportunityDossierStateAccordingToBuyerActionsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeOpportunityDossierStateAccordingWinLostState; reply
        /// action path
        /// ITenderingService/ChangeOpportunityDossierStateAccordingWinLostStateResponse.
        /// </summary>
        [OperationContract]
        ChangeOpportunityDossierStateAccordingWinLostStateResponseMessage ChangeOpportunityDossierStateAccordingWinLostState(ChangeOpportunityDossierStateAccordingWinLostStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeOpportunityDossierStateFromBuyerActions; reply
        /// action path ITenderingService/ChangeOpportunityDossierStateFromBuyerActionsResponse.
        /// </summary>
        [OperationContract]
        ChangeOpportunityDossierStateFromBuyerActionsResponseMessage ChangeOpportunityDossierStateFromBuyerActions(ChangeOpportunityDossierStateFromBuyerActionsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeOtherDocumentAdditionalInformation; reply action
        /// path ITenderingService/ChangeOtherDocumentAdditionalInformationResponse.
        /// </summary>
        [OperationContract]
        ChangeOtherDocumentAdditionalInformationResponseMessage ChangeOtherDocumentAdditionalInformation(ChangeOtherDocumentAdditionalInformationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeOtherDocumentDeliverOnAward; reply action path
        /// ITenderingService/ChangeOtherDocumentDeliverOnAwardResponse.
        /// </summary>
        [OperationContract]
        ChangeOtherDocumentDeliverOnAwardResponseMessage ChangeOtherDocumentDeliverOnAward(ChangeOtherDocumentDeliverOnAwardRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeOtherDocumentName; reply action path
        /// ITenderingService/ChangeOtherDocumentNameResponse.
        /// </summary>
        [OperationContract]
        ChangeOtherDocumentNameResponseMessage ChangeOtherDocumentName(ChangeOtherDocumentNameRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeOtherDocumentSubmissionAlsoInPaper; reply action
        /// path ITenderingService/ChangeOtherDocumentSubmissionAlsoInPaperResponse.
        /// </summary>
        [OperationContract]
        ChangeOtherDocumentSubmissionAlsoInPaperResponseMessage ChangeOtherDocumentSubmissionAlsoInPaper(ChangeOtherDocumentSubmissionAlsoInPaperRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeProcedureReplyComplexToStateAccordingToBuyerActions;
        /// reply action path
        /// ITenderingService/ChangeProcedureReplyComplexToStateAccordingToBuyerActionsResponse.
        /// </summary>
        [OperationContract]
        ChangeProcedureReplyComplexToStateAccordingToBuyerActionsResponseMessage ChangeProcedureReplyComplexToStateAccordingToBuyerActions(ChangeProcedureReplyComplexToStateAccordingToBuyerActionsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeProcedureReplyToStateAccordingToBuyerActions; reply
        /// action path
        /// ITenderingService/ChangeProcedureReplyToStateAccordingToBuyerActionsResponse.
        /// </summary>
        [OperationContract]
        ChangeProcedureReplyToStateAccordingToBuyerActionsResponseMessage ChangeProcedureReplyToStateAccordingToBuyerActions(ChangeProcedureReplyToStateAccordingToBuyerActionsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeReplySubmissionType; reply action path
        /// ITenderingService/ChangeReplySubmissionTypeResponse.
        /// </summary>
        [OperationContract]
        ChangeReplySubmissionTypeResponseMessage ChangeReplySubmissionType(ChangeReplySubmissionTypeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeRequestForFrameworkAgreement; reply action path
        /// ITenderingService/ChangeRequestForFrameworkAgreementResponse.
        /// </summary>
        [OperationContract]
        ChangeRequestForFrameworkAgreementResponseMessage ChangeRequestForFrameworkAgreement(ChangeRequestForFrameworkAgreementRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeRequestScheduleAmendment; reply action path
        /// ITenderingService/ChangeRequestScheduleAmendmentResponse.
        /// </summary>
        [OperationContract]
        ChangeRequestScheduleAmendmentResponseMessage ChangeRequestScheduleAmendment(ChangeRequestScheduleAmendmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeRequestSettingsAmendment; reply action path
        /// ITenderingService/ChangeRequestSettingsAmendmentResponse.
        /// </summary>
        [OperationContract]
        ChangeRequestSettingsAmendmentResponseMessage ChangeRequestSettingsAmendment(ChangeRequestSettingsAmendmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChangeSupplierEvaluationQuestState; reply action path
        /// ITenderingService/ChangeSupplierEvaluationQuestStateResponse.
        /// </summary>
        [OperationContract]
        ChangeSupplierEvaluationQuestStateResponseMessage ChangeSupplierEvaluationQuestState(ChangeSupplierEvaluationQuestStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CheckAwardConfirmState; reply action path
        /// ITenderingService/CheckAwardConfirmStateResponse.
        /// </summary>
        [OperationContract]
        CheckAwardConfirmStateResponseMessage CheckAwardConfirmState(CheckAwardConfirmStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CheckAwardCreationState; reply action path
        /// ITenderingService/CheckAwardCreationStateResponse.
        /// </summary>
        [OperationContract]
        CheckAwardCreationStateResponseMessage CheckAwardCreationState(CheckAwardCreationStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CheckComparativeAnalysisCreationState; reply action path
        /// ITenderingService/CheckComparativeAnalysisCreationStateResponse.
        /// </summary>
        [OperationContract]
        CheckComparativeAnalysisCreationStateResponseMessage CheckComparativeAnalysisCreationState(CheckComparativeAnalysisCreationStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CheckEnvelopesDecryptionState; reply action path
        /// ITenderingService/CheckEnvelopesDecryptionStateResponse.
        /// </summary>
        [OperationContract]
        CheckEnvelopesDecryptionStateResponseMessage CheckEnvelopesDecryptionState(CheckEnvelopesDecryptionStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CheckIfBiddersListCanBePublished; reply action path
        /// ITenderingService/CheckIfBiddersListCanBePublishedResponse.
        /// </summary>
        [OperationContract]
        CheckIfBiddersListCanBePublishedResponseMessage CheckIfBiddersListCanBePublished(CheckIfBiddersListCanBePublishedRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CheckIfDisqualifiedEnvelopesHaveNonConformity; reply
        /// action path ITenderingService/CheckIfDisqualifiedEnvelopesHaveNonConformityResponse.
        /// </summary>
        [OperationContract]
        CheckIfDisqualifiedEnvelopesHaveNonConformityResponseMessage CheckIfDisqualifiedEnvelopesHaveNonConformity(CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CheckIfEvaluationIsNeeded; reply action path
        /// ITenderingService/CheckIfEvaluationIsNeededResponse.
        /// </summary>
        [OperationContract]
        CheckIfEvaluationIsNeededResponseMessage CheckIfEvaluationIsNeeded(CheckIfEvaluationIsNeededRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CheckReplyPriceListImportState; reply action path
        /// ITenderingService/CheckReplyPriceListImportStateResponse.
        /// </summary>
        [OperationContract]
        CheckReplyPriceListImportStateResponseMessage CheckReplyPriceListImportState(CheckReplyPriceListImportStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CheckUserPermissionToReadComparativeAnalysis; reply action
        /// path ITenderingService/CheckUserPermissionToReadComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        CheckUserPermissionToReadComparativeAnalysisResponseMessage CheckUserPermissionToReadComparativeAnalysis(CheckUserPermissionToReadComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ChooseProcedureProfile; reply action path
        /// ITenderingService/ChooseProcedureProfileResponse.
        /// </summary>
        [OperationContract]
        ChooseProcedureProfileResponseMessage ChooseProcedureProfile(ChooseProcedureProfileRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ClearDataSheetSelection; reply action path
        /// ITenderingService/ClearDataSheetSelectionResponse.
        /// </summary>
        [OperationContract]
        ClearDataSheetSelectionResponseMessage ClearDataSheetSelection(ClearDataSheetSelectionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ClearEvaluationConfigItem; reply action path
        /// ITenderingService/ClearEvaluationConfigItemResponse.
        /// </summary>
        [OperationContract]
        ClearEvaluationConfigItemResponseMessage ClearEvaluationConfigItem(ClearEvaluationConfigItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CloneProcedureRequest; reply action path
        /// ITenderingService/CloneProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        CloneProcedureRequestResponseMessage CloneProcedureRequest(CloneProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CloseMainFormInEdition; reply action path
        /// ITenderingService/CloseMainFormInEditionResponse.
        /// </summary>
        [OperationContract]
        CloseMainFormInEditionResponseMessage CloseMainFormInEdition(CloseMainFormInEditionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CloseRequestForClarification; reply action path
        /// ITenderingService/CloseRequestForClarificationResponse.
        /// </summary>
        [OperationContract]
        CloseRequestForClarificationResponseMessage CloseRequestForClarification(CloseRequestForClarificationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CommitRequestChanges; reply action path
        /// ITenderingService/CommitRequestChangesResponse.
        /// </summary>
        [OperationContract]
        CommitRequestChangesResponseMessage CommitRequestChanges(CommitRequestChangesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CompanyCheckIsActive; reply action path
        /// ITenderingService/CompanyCheckIsActiveResponse.
        /// </summary>
        [OperationContract]
        CompanyCheckIsActiveResponseMessage CompanyCheckIsActive(CompanyCheckIsActiveRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CompanyCheckIsRegistered; reply action path
        /// ITenderingService/CompanyCheckIsRegisteredResponse.
        /// </summary>
        [OperationContract]
        CompanyCheckIsRegisteredResponseMessage CompanyCheckIsRegistered(CompanyCheckIsRegisteredRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeAnalysisChangeSuppliers; reply action path
        /// ITenderingService/ComparativeAnalysisChangeSuppliersResponse.
        /// </summary>
        [OperationContract]
        ComparativeAnalysisChangeSuppliersResponseMessage ComparativeAnalysisChangeSuppliers(ComparativeAnalysisChangeSuppliersRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeAnalysisIndexedSearch; reply action path
        /// ITenderingService/ComparativeAnalysisIndexedSearchResponse.
        /// </summary>
        [OperationContract]
        ComparativeAnalysisIndexedSearchResponseMessage ComparativeAnalysisIndexedSearch(ComparativeAnalysisIndexedSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeEvaluationFilterSupplierOptions; reply action
        /// path ITenderingService/ComparativeEvaluationFilterSupplierOptionsResponse.
        /// </summary>
        [OperationContract]
        ComparativeEvaluationFilterSupplierOptionsResponseMessage ComparativeEvaluationFilterSupplierOptions(ComparativeEvaluationFilterSupplierOptionsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeEvaluationIndexedSearch; reply action path
        /// ITenderingService/ComparativeEvaluationIndexedSearchResponse.
        /// </summary>
        [OperationContract]
        ComparativeEvaluationIndexedSearchResponseMessage ComparativeEvaluationIndexedSearch(ComparativeEvaluationIndexedSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapAddLine; reply action path
        /// ITenderingService/ComparativeMapAddLineResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapAddLineResponseMessage ComparativeMapAddLine(ComparativeMapAddLineRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapAddSelectionItem; reply action path
        /// ITenderingService/ComparativeMapAddSelectionItemResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapAddSelectionItemResponseMessage ComparativeMapAddSelectionItem(ComparativeMapAddSelectionItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapAddSelectionItemFullReply; reply action path
        /// ITenderingService/ComparativeMapAddSelectionItemFullReplyResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapAddSelectionItemFullReplyResponseMessage ComparativeMapAddSelectionItemFullReply(ComparativeMapAddSelectionItemFullReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapBaseBusinessTransaction; reply action path
        /// ITenderingService/ComparativeMapBaseBusinessTransactionResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapBaseBusinessTransactionResponseMessage ComparativeMapBaseBusinessTransaction(ComparativeMapBaseBusinessTransactionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapCalculateBestCase; reply action path
        /// ITenderingService/ComparativeMapCalculateBestCaseResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapCalculateBestCaseResponseMessage ComparativeMapCalculateBestCase(ComparativeMapCalculateBestCaseRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapCancelLineFromComparativeAnalysis; reply
        /// action path ITenderingService/ComparativeMapCancelLineFromComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapCancelLineFromComparativeAnalysisResponseMessage ComparativeMapCancelLineFromComparativeAnalysis(ComparativeMapCancelLineFromComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapConvertLineFromComparativeAnalysis; reply
        /// action path ITenderingService/ComparativeMapConvertLineFromComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapConvertLineFromComparativeAnalysisResponseMessage ComparativeMapConvertLineFromComparativeAnalysis(ComparativeMapConvertLineFromComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/ComparativeMapConvertLineToAlternativeFromComparativeAnalysis; reply
        /// action path
        /// ITenderingService/ComparativeMapConvertLineToAlternativeFromComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapConvertLineToAlternativeFromComparativeAnalysisResponseMessage ComparativeMapConvertLineToAlternativeFromComparativeAnalysis(ComparativeMapConvertLineToAlternativeFromComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapExcludeItemFromComparativeAnalysis; reply
        /// action path ITenderingService/ComparativeMapExcludeItemFromComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapExcludeItemFromComparativeAnalysisResponseMessage ComparativeMapExcludeItemFromComparativeAnalysis(ComparativeMapExcludeItemFromComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapExport; reply action path
        /// ITenderingService/ComparativeMapExportResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapExportResponseMessage ComparativeMapExport(ComparativeMapExportRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysis;
        /// reply action path
        /// ITenderingService/ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisResponseMessage ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysis(ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapIncludeItemFromComparativeAnalysis; reply
        /// action path ITenderingService/ComparativeMapIncludeItemFromComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapIncludeItemFromComparativeAnalysisResponseMessage ComparativeMapIncludeItemFromComparativeAnalysis(ComparativeMapIncludeItemFromComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapRemoveLineFromComparativeAnalysis; reply
        /// action path ITenderingService/ComparativeMapRemoveLineFromComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapRemoveLineFromComparativeAnalysisResponseMessage ComparativeMapRemoveLineFromComparativeAnalysis(ComparativeMapRemoveLineFromComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapRemoveSelectionAndRestoreDefaultValues;
        /// reply action path
        /// ITenderingService/ComparativeMapRemoveSelectionAndRestoreDefaultValuesResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapRemoveSelectionAndRestoreDefaultValuesResponseMessage ComparativeMapRemoveSelectionAndRestoreDefaultValues(ComparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapRemoveSelectionItem; reply action path
        /// ITenderingService/ComparativeMapRemoveSelectionItemResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapRemoveSelectionItemResponseMessage ComparativeMapRemoveSelectionItem(ComparativeMapRemoveSelectionItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapRemoveSelectionItemFullReply; reply action
        /// path ITenderingService/ComparativeMapRemoveSelectionItemFullReplyResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapRemoveSelectionItemFullReplyResponseMessage ComparativeMapRemoveSelectionItemFullReply(ComparativeMapRemoveSelectionItemFullReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapRevertLineFromComparativeAnalysis; reply
        /// action path ITenderingService/ComparativeMapRevertLineFromComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapRevertLineFromComparativeAnalysisResponseMessage ComparativeMapRevertLineFromComparativeAnalysis(ComparativeMapRevertLineFromComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapVerifyAwardedQuantities; reply action path
        /// ITenderingService/ComparativeMapVerifyAwardedQuantitiesResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapVerifyAwardedQuantitiesResponseMessage ComparativeMapVerifyAwardedQuantities(ComparativeMapVerifyAwardedQuantitiesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ComparativeMapVerifyIfAllQuotedItemsAreFilled; reply
        /// action path ITenderingService/ComparativeMapVerifyIfAllQuotedItemsAreFilledResponse.
        /// </summary>
        [OperationContract]
        ComparativeMapVerifyIfAllQuotedItemsAreFilledResponseMessage ComparativeMapVerifyIfAllQuotedItemsAreFilled(ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ConfirmAward; reply action path
        /// ITenderingService/ConfirmAwardResponse.
        /// </summary>
        [OperationContract]
        ConfirmAwardResponseMessage ConfirmAward(ConfirmAwardRequestMessage request);

        /// <summary>
        /// This method returns a response message rather than a Task, so WCF does not pair it with
        /// ConfirmAward as that operation's asynchronous form. It loads as a separate synchronous
        /// operation whose name keeps the Async suffix, with action path
        /// ITenderingService/ConfirmAwardAsync and reply action path
        /// ITenderingService/ConfirmAwardAsyncResponse.
        /// </summary>
        [OperationContract]
        ConfirmAwardAsyncResponseMessage ConfirmAwardAsync(ConfirmAwardAsyncRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ContractDocumentsChangeBooleanValue; reply action path
        /// ITenderingService/ContractDocumentsChangeBooleanValueResponse.
        /// </summary>
        [OperationContract]
        ContractDocumentsChangeBooleanValueResponseMessage ContractDocumentsChangeBooleanValue(ContractDocumentsChangeBooleanValueRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ContractIndexedSearchQuery; reply action path
        /// ITenderingService/ContractIndexedSearchQueryResponse.
        /// </summary>
        [OperationContract]
        ContractIndexedSearchQueryResponseMessage ContractIndexedSearchQuery(ContractIndexedSearchQueryRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ContractNoticeAccessListByCompanyCodeAndContractNotice;
        /// reply action path
        /// ITenderingService/ContractNoticeAccessListByCompanyCodeAndContractNoticeResponse.
        /// </summary>
        [OperationContract]
        ContractNoticeAccessListByCompanyCodeAndContractNoticeResponseMessage ContractNoticeAccessListByCompanyCodeAndContractNotice(ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ContractNoticeCertificateAuthenticationValidator; reply
        /// action path ITenderingService/ContractNoticeCertificateAuthenticationValidatorResponse.
        /// </summary>
        [OperationContract]
        ContractNoticeCertificateAuthenticationValidatorResponseMessage ContractNoticeCertificateAuthenticationValidator(ContractNoticeCertificateAuthenticationValidatorRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ContractNoticeSetRequestClosedForReplies; reply action
        /// path ITenderingService/ContractNoticeSetRequestClosedForRepliesResponse.
        /// </summary>
        [OperationContract]
        ContractNoticeSetRequestClosedForRepliesResponseMessage ContractNoticeSetRequestClosedForReplies(ContractNoticeSetRequestClosedForRepliesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ContractNoticeUpdateState; reply action path
        /// ITenderingService/ContractNoticeUpdateStateResponse.
        /// </summary>
        [OperationContract]
        ContractNoticeUpdateStateResponseMessage ContractNoticeUpdateState(ContractNoticeUpdateStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ConvertBusinessItemLineForComparativeAnalysis; reply
        /// action path ITenderingService/ConvertBusinessItemLineForComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        ConvertBusinessItemLineForComparativeAnalysisResponseMessage ConvertBusinessItemLineForComparativeAnalysis(ConvertBusinessItemLineForComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CopyContractExecutionPlanToContractDetail; reply action
        /// path ITenderingService/CopyContractExecutionPlanToContractDetailResponse.
        /// </summary>
        [OperationContract]
        CopyContractExecutionPlanToContractDetailResponseMessage CopyContractExecutionPlanToContractDetail(CopyContractExecutionPlanToContractDetailRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CopyContractInvoicesToContractDetail; reply action path
        /// ITenderingService/CopyContractInvoicesToContractDetailResponse.
        /// </summary>
        [OperationContract]
        CopyContractInvoicesToContractDetailResponseMessage CopyContractInvoicesToContractDetail(CopyContractInvoicesToContractDetailRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CopyReply; reply action path
        /// ITenderingService/CopyReplyResponse.
        /// </summary>
        [OperationContract]
        CopyReplyResponseMessage CopyReply(CopyReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CopySupplierWarrantiesToContractDetail; reply action path
        /// ITenderingService/CopySupplierWarrantiesToContractDetailResponse.
        /// </summary>
        [OperationContract]
        CopySupplierWarrantiesToContractDetailResponseMessage CopySupplierWarrantiesToContractDetail(CopySupplierWarrantiesToContractDetailRequestMessage request);

        /// <summary>
        /// The signature is synchronous request-reply, so whatever the name says, a caller of this
        /// operation blocks until its response message or a fault comes back. Action path
        /// ITenderingService/CreateAwardAsynchronously; reply action path
        /// ITenderingService/CreateAwardAsynchronouslyResponse.
        /// </summary>
        [OperationContract]
        CreateAwardAsynchronouslyResponseMessage CreateAwardAsynchronously(CreateAwardAsynchronouslyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateAwardFromComparativeMap; reply action path
        /// ITenderingService/CreateAwardFromComparativeMapResponse.
        /// </summary>
        [OperationContract]
        CreateAwardFromComparativeMapResponseMessage CreateAwardFromComparativeMap(CreateAwardFromComparativeMapRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateAwardFromEvaluationSheet; reply action path
        /// ITenderingService/CreateAwardFromEvaluationSheetResponse.
        /// </summary>
        [OperationContract]
        CreateAwardFromEvaluationSheetResponseMessage CreateAwardFromEvaluationSheet(CreateAwardFromEvaluationSheetRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateAwardFromProcedureRequest; reply action path
        /// ITenderingService/CreateAwardFromProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        CreateAwardFromProcedureRequestResponseMessage CreateAwardFromProcedureRequest(CreateAwardFromProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateAwardReportObjectionMessage; reply action path
        /// ITenderingService/CreateAwardReportObjectionMessageResponse.
        /// </summary>
        [OperationContract]
        CreateAwardReportObjectionMessageResponseMessage CreateAwardReportObjectionMessage(CreateAwardReportObjectionMessageRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateAwardSupplierContract; reply action path
        /// ITenderingService/CreateAwardSupplierContractResponse.
        /// </summary>
        [OperationContract]
        CreateAwardSupplierContractResponseMessage CreateAwardSupplierContract(CreateAwardSupplierContractRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateBuyerCatalog; reply action path
        /// ITenderingService/CreateBuyerCatalogResponse.
        /// </summary>
        [OperationContract]
        CreateBuyerCatalogResponseMessage CreateBuyerCatalog(CreateBuyerCatalogRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateBuyerDossierAndProcedureFromExternalIntegration;
        /// reply action path
        /// ITenderingService/CreateBuyerDossierAndProcedureFromExternalIntegrationResponse.
        /// </summary>
        [OperationContract]
        CreateBuyerDossierAndProcedureFromExternalIntegrationResponseMessage CreateBuyerDossierAndProcedureFromExternalIntegration(CreateBuyerDossierAndProcedureFromExternalIntegrationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateComparativeAnalysis; reply action path
        /// ITenderingService/CreateComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        CreateComparativeAnalysisResponseMessage CreateComparativeAnalysis(CreateComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Like every operation here, this one returns its response message directly, so the call
        /// itself completes only when that message arrives. Action path
        /// ITenderingService/CreateComparativeAnalysisAsynchronously; reply action path
        /// ITenderingService/CreateComparativeAnalysisAsynchronouslyResponse.
        /// </summary>
        [OperationContract]
        CreateComparativeAnalysisAsynchronouslyResponseMessage CreateComparativeAnalysisAsynchronously(CreateComparativeAnalysisAsynchronouslyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateComparativeEvaluation; reply action path
        /// ITenderingService/CreateComparativeEvaluationResponse.
        /// </summary>
        [OperationContract]
        CreateComparativeEvaluationResponseMessage CreateComparativeEvaluation(CreateComparativeEvaluationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateContractDetailFronorneRiaContract; reply action path
        /// ITenderingService/CreateContractDetailFronorneRiaContractResponse.
        /// </summary>
        [OperationContract]
        CreateContractDetailFronorneRiaContractResponseMessage CreateContractDetailFronorneRiaContract(CreateContractDetailFronorneRiaContractRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/CreateContractDetailFronorneRiaContractAndSetAwardContractDetail;
        /// reply action path
        /// ITenderingService/CreateContractDetailFronorneRiaContractAndSetAwardContractDetailResponse.
        /// </summary>
        [OperationContract]
        CreateContractDetailFronorneRiaContractAndSetAwardContractDetailResponseMessage CreateContractDetailFronorneRiaContractAndSetAwardContractDetail(CreateContractDetailFronorneRiaContractAndSetAwardContractDetailRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateCounterProposalReply; reply action path
        /// ITenderingService/CreateCounterProposalReplyResponse.
        /// </summary>
        [OperationContract]
        CreateCounterProposalReplyResponseMessage CreateCounterProposalReply(CreateCounterProposalReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateCounterProposalReplyEvent; reply action path
        /// ITenderingService/CreateCounterProposalReplyEventResponse.
        /// </summary>
        [OperationContract]
        CreateCounterProposalReplyEventResponseMessage CreateCounterProposalReplyEvent(CreateCounterProposalReplyEventRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateEmptyProcedureRequest; reply action path
        /// ITenderingService/CreateEmptyProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        CreateEmptyProcedureRequestResponseMessage CreateEmptyProcedureRequest(CreateEmptyProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateEvaluationSheet; reply action path
        /// ITenderingService/CreateEvaluationSheetResponse.
        /// </summary>
        [OperationContract]
        CreateEvaluationSheetResponseMessage CreateEvaluationSheet(CreateEvaluationSheetRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateExternalNegotiationReply; reply action path
        /// ITenderingService/CreateExternalNegotiationReplyResponse.
        /// </summary>
        [OperationContract]
        CreateExternalNegotiationReplyResponseMessage CreateExternalNegotiationReply(CreateExternalNegotiationReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateExternalProcedureReply; reply action path
        /// ITenderingService/CreateExternalProcedureReplyResponse.
        /// </summary>
        [OperationContract]
        CreateExternalProcedureReplyResponseMessage CreateExternalProcedureReply(CreateExternalProcedureReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateMessage; reply action path
        /// ITenderingService/CreateMessageResponse.
        /// </summary>
        [OperationContract]
        CreateMessageResponseMessage CreateMessage(CreateMessageRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateMessageFromBuyerDossierWorkArea; reply action path
        /// ITenderingService/CreateMessageFromBuyerDossierWorkAreaResponse.
        /// </summary>
        [OperationContract]
        CreateMessageFromBuyerDossierWorkAreaResponseMessage CreateMessageFromBuyerDossierWorkArea(CreateMessageFromBuyerDossierWorkAreaRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateModificationRound; reply action path
        /// ITenderingService/CreateModificationRoundResponse.
        /// </summary>
        [OperationContract]
        CreateModificationRoundResponseMessage CreateModificationRound(CreateModificationRoundRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateNegotiationReply; reply action path
        /// ITenderingService/CreateNegotiationReplyResponse.
        /// </summary>
        [OperationContract]
        CreateNegotiationReplyResponseMessage CreateNegotiationReply(CreateNegotiationReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateNegotiationRequest; reply action path
        /// ITenderingService/CreateNegotiationRequestResponse.
        /// </summary>
        [OperationContract]
        CreateNegotiationRequestResponseMessage CreateNegotiationRequest(CreateNegotiationRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateOpportunityDossier; reply action path
        /// ITenderingService/CreateOpportunityDossierResponse.
        /// </summary>
        [OperationContract]
        CreateOpportunityDossierResponseMessage CreateOpportunityDossier(CreateOpportunityDossierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateOpportunityDossierForCompanyGroup; reply action path
        /// ITenderingService/CreateOpportunityDossierForCompanyGroupResponse.
        /// </summary>
        [OperationContract]
        CreateOpportunityDossierForCompanyGroupResponseMessage CreateOpportunityDossierForCompanyGroup(CreateOpportunityDossierForCompanyGroupRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateOpportunityDossierFromScratch; reply action path
        /// ITenderingService/CreateOpportunityDossierFromScratchResponse.
        /// </summary>
        [OperationContract]
        CreateOpportunityDossierFromScratchResponseMessage CreateOpportunityDossierFromScratch(CreateOpportunityDossierFromScratchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateProcedureInboxOpeningPhase; reply action path
        /// ITenderingService/CreateProcedureInboxOpeningPhaseResponse.
        /// </summary>
        [OperationContract]
        CreateProcedureInboxOpeningPhaseResponseMessage CreateProcedureInboxOpeningPhase(CreateProcedureInboxOpeningPhaseRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateProcedureReply; reply action path
        /// ITenderingService/CreateProcedureReplyResponse.
        /// </summary>
        [OperationContract]
        CreateProcedureReplyResponseMessage CreateProcedureReply(CreateProcedureReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateProcedureReplyFromBudget; reply action path
        /// ITenderingService/CreateProcedureReplyFromBudgetResponse.
        /// </summary>
        [OperationContract]
        CreateProcedureReplyFromBudgetResponseMessage CreateProcedureReplyFromBudget(CreateProcedureReplyFromBudgetRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateProcedureReplyFromScratch; reply action path
        /// ITenderingService/CreateProcedureReplyFromScratchResponse.
        /// </summary>
        [OperationContract]
        CreateProcedureReplyFromScratchResponseMessage CreateProcedureReplyFromScratch(CreateProcedureReplyFromScratchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateProcedureRequest; reply action path
        /// ITenderingService/CreateProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        CreateProcedureRequestResponseMessage CreateProcedureRequest(CreateProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateProcurementContractFromProcedureRequest; reply
        /// action path ITenderingService/CreateProcurementContractFromProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        CreateProcurementContractFromProcedureRequestResponseMessage CreateProcurementContractFromProcedureRequest(CreateProcurementContractFromProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateProcurementContractModification; reply action path
        /// ITenderingService/CreateProcurementContractModificationResponse.
        /// </summary>
        [OperationContract]
        CreateProcurementContractModificationResponseMessage CreateProcurementContractModification(CreateProcurementContractModificationRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/CreateProcurementContractModificationDetailForRemoveDocument; reply
        /// action path
        /// ITenderingService/CreateProcurementContractModificationDetailForRemoveDocumentResponse.
        /// </summary>
        [OperationContract]
        CreateProcurementContractModificationDetailForRemoveDocumentResponseMessage CreateProcurementContractModificationDetailForRemoveDocument(CreateProcurementContractModificationDetailForRemoveDocumentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateReplyAnalysis; reply action path
        /// ITenderingService/CreateReplyAnalysisResponse.
        /// </summary>
        [OperationContract]
        CreateReplyAnalysisResponseMessage CreateReplyAnalysis(CreateReplyAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateReplyAnalysisFromInboxEnvelope; reply action path
        /// ITenderingService/CreateReplyAnalysisFromInboxEnvelopeResponse.
        /// </summary>
        [OperationContract]
        CreateReplyAnalysisFromInboxEnvelopeResponseMessage CreateReplyAnalysisFromInboxEnvelope(CreateReplyAnalysisFromInboxEnvelopeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateReplyAnalysisFromInboxEnvelopeIds; reply action path
        /// ITenderingService/CreateReplyAnalysisFromInboxEnvelopeIdsResponse.
        /// </summary>
        [OperationContract]
        CreateReplyAnalysisFromInboxEnvelopeIdsResponseMessage CreateReplyAnalysisFromInboxEnvelopeIds(CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateReplyAnalysisFromRide; reply action path
        /// ITenderingService/CreateReplyAnalysisFromRideResponse.
        /// </summary>
        [OperationContract]
        CreateReplyAnalysisFromRideResponseMessage CreateReplyAnalysisFromRide(CreateReplyAnalysisFromRideRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateRequestAmendment; reply action path
        /// ITenderingService/CreateRequestAmendmentResponse.
        /// </summary>
        [OperationContract]
        CreateRequestAmendmentResponseMessage CreateRequestAmendment(CreateRequestAmendmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateSimpleOpportunityDossier; reply action path
        /// ITenderingService/CreateSimpleOpportunityDossierResponse.
        /// </summary>
        [OperationContract]
        CreateSimpleOpportunityDossierResponseMessage CreateSimpleOpportunityDossier(CreateSimpleOpportunityDossierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateSystemOpportunityDossier; reply action path
        /// ITenderingService/CreateSystemOpportunityDossierResponse.
        /// </summary>
        [OperationContract]
        CreateSystemOpportunityDossierResponseMessage CreateSystemOpportunityDossier(CreateSystemOpportunityDossierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/CreateUpdateSupplierEvaluation; reply action path
        /// ITenderingService/CreateUpdateSupplierEvaluationResponse.
        /// </summary>
        [OperationContract]
        CreateUpdateSupplierEvaluationResponseMessage CreateUpdateSupplierEvaluation(CreateUpdateSupplierEvaluationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/DefineRequestId; reply action path
        /// ITenderingService/DefineRequestIdResponse.
        /// </summary>
        [OperationContract]
        DefineRequestIdResponseMessage DefineRequestId(DefineRequestIdRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/DeleteOpportunityDocument; reply action path
        /// ITenderingService/DeleteOpportunityDocumentResponse.
        /// </summary>
        [OperationContract]
        DeleteOpportunityDocumentResponseMessage DeleteOpportunityDocument(DeleteOpportunityDocumentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/DeleteProcurementContractAttachmentsDocuments; reply
        /// action path ITenderingService/DeleteProcurementContractAttachmentsDocumentsResponse.
        /// </summary>
        [OperationContract]
        DeleteProcurementContractAttachmentsDocumentsResponseMessage DeleteProcurementContractAttachmentsDocuments(DeleteProcurementContractAttachmentsDocumentsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/DeleteProcurementContractModificationAttachmentsDocuments;
        /// reply action path
        /// ITenderingService/DeleteProcurementContractModificationAttachmentsDocumentsResponse.
        /// </summary>
        [OperationContract]
        DeleteProcurementContractModificationAttachmentsDocumentsResponseMessage DeleteProcurementContractModificationAttachmentsDocuments(DeleteProcurementContractModificationAttachmentsDocumentsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/DeleteReplyEvaluation; reply action path
        /// ITenderingService/DeleteReplyEvaluationResponse.
        /// </summary>
        [OperationContract]
        DeleteReplyEvaluationResponseMessage DeleteReplyEvaluation(DeleteReplyEvaluationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/DocumentCheckIfIntegrationHasEnded; reply action path
        /// ITenderingService/DocumentCheckIfIntegrationHasEndedResponse.
        /// </summary>
        [OperationContract]
        DocumentCheckIfIntegrationHasEndedResponseMessage DocumentCheckIfIntegrationHasEnded(DocumentCheckIfIntegrationHasEndedRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/DocumentGroupSearch; reply action path
        /// ITenderingService/DocumentGroupSearchResponse.
        /// </summary>
        [OperationContract]
        DocumentGroupSearchResponseMessage DocumentGroupSearch(DocumentGroupSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/EditLotFromAmendment; reply action path
        /// ITenderingService/EditLotFromAmendmentResponse.
        /// </summary>
        [OperationContract]
        EditLotFromAmendmentResponseMessage EditLotFromAmendment(EditLotFromAmendmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/EditLotFromProcedureRequest; reply action path
        /// ITenderingService/EditLotFromProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        EditLotFromProcedureRequestResponseMessage EditLotFromProcedureRequest(EditLotFromProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/EditProcurementContractAttachmentsComments; reply action
        /// path ITenderingService/EditProcurementContractAttachmentsCommentsResponse.
        /// </summary>
        [OperationContract]
        EditProcurementContractAttachmentsCommentsResponseMessage EditProcurementContractAttachmentsComments(EditProcurementContractAttachmentsCommentsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/EncryptEnvelope; reply action path
        /// ITenderingService/EncryptEnvelopeResponse.
        /// </summary>
        [OperationContract]
        EncryptEnvelopeResponseMessage EncryptEnvelope(EncryptEnvelopeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/EncryptEnvelopeItemDocs; reply action path
        /// ITenderingService/EncryptEnvelopeItemDocsResponse.
        /// </summary>
        [OperationContract]
        EncryptEnvelopeItemDocsResponseMessage EncryptEnvelopeItemDocs(EncryptEnvelopeItemDocsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/EvaluateProcedureReply; reply action path
        /// ITenderingService/EvaluateProcedureReplyResponse.
        /// </summary>
        [OperationContract]
        EvaluateProcedureReplyResponseMessage EvaluateProcedureReply(EvaluateProcedureReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/EvaluationConfigChange; reply action path
        /// ITenderingService/EvaluationConfigChangeResponse.
        /// </summary>
        [OperationContract]
        EvaluationConfigChangeResponseMessage EvaluationConfigChange(EvaluationConfigChangeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/EvaluationSheetIndexedSearch; reply action path
        /// ITenderingService/EvaluationSheetIndexedSearchResponse.
        /// </summary>
        [OperationContract]
        EvaluationSheetIndexedSearchResponseMessage EvaluationSheetIndexedSearch(EvaluationSheetIndexedSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/EvaluationSheetSelectionChange; reply action path
        /// ITenderingService/EvaluationSheetSelectionChangeResponse.
        /// </summary>
        [OperationContract]
        EvaluationSheetSelectionChangeResponseMessage EvaluationSheetSelectionChange(EvaluationSheetSelectionChangeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ExecutionContractAction; reply action path
        /// ITenderingService/ExecutionContractActionResponse.
        /// </summary>
        [OperationContract]
        ExecutionContractActionResponseMessage ExecutionContractAction(ExecutionContractActionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ExportRequestLotTemplate; reply action path
        /// ITenderingService/ExportRequestLotTemplateResponse.
        /// </summary>
        [OperationContract]
        ExportRequestLotTemplateResponseMessage ExportRequestLotTemplate(ExportRequestLotTemplateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/FilterDossierMessages; reply action path
        /// ITenderingService/FilterDossierMessagesResponse.
        /// </summary>
        [OperationContract]
        FilterDossierMessagesResponseMessage FilterDossierMessages(FilterDossierMessagesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/FilterInvitedPartiesByRegionSuppliersMatch; reply action
        /// path ITenderingService/FilterInvitedPartiesByRegionSuppliersMatchResponse.
        /// </summary>
        [OperationContract]
        FilterInvitedPartiesByRegionSuppliersMatchResponseMessage FilterInvitedPartiesByRegionSuppliersMatch(FilterInvitedPartiesByRegionSuppliersMatchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/FilterInvitedPartiesByUsualSuppliersMatch; reply action
        /// path ITenderingService/FilterInvitedPartiesByUsualSuppliersMatchResponse.
        /// </summary>
        [OperationContract]
        FilterInvitedPartiesByUsualSuppliersMatchResponseMessage FilterInvitedPartiesByUsualSuppliersMatch(FilterInvitedPartiesByUsualSuppliersMatchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/FinishComparativeAnalysis; reply action path
        /// ITenderingService/FinishComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        FinishComparativeAnalysisResponseMessage FinishComparativeAnalysis(FinishComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/FinishComparativeEvaluation; reply action path
        /// ITenderingService/FinishComparativeEvaluationResponse.
        /// </summary>
        [OperationContract]
        FinishComparativeEvaluationResponseMessage FinishComparativeEvaluation(FinishComparativeEvaluationRequestMessage request);

        /// <summary>
        /// A plain return type, not a Task, makes this a synchronous operation to WCF, so its
        /// caller waits for this reply regardless of the name. Action path
        /// ITenderingService/FinishCreateComparativeAnalysisAsynchronously; reply action path
        /// ITenderingService/FinishCreateComparativeAnalysisAsynchronouslyResponse.
        /// </summary>
        [OperationContract]
        FinishCreateComparativeAnalysisAsynchronouslyResponseMessage FinishCreateComparativeAnalysisAsynchronously(FinishCreateComparativeAnalysisAsynchronouslyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/FinishInboxAssessmentByAward; reply action path
        /// ITenderingService/FinishInboxAssessmentByAwardResponse.
        /// </summary>
        [OperationContract]
        FinishInboxAssessmentByAwardResponseMessage FinishInboxAssessmentByAward(FinishInboxAssessmentByAwardRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/FinishNegotiationRequest; reply action path
        /// ITenderingService/FinishNegotiationRequestResponse.
        /// </summary>
        [OperationContract]
        FinishNegotiationRequestResponseMessage FinishNegotiationRequest(FinishNegotiationRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/FinishOpenPhase; reply action path
        /// ITenderingService/FinishOpenPhaseResponse.
        /// </summary>
        [OperationContract]
        FinishOpenPhaseResponseMessage FinishOpenPhase(FinishOpenPhaseRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/FinishProcedureAssessment; reply action path
        /// ITenderingService/FinishProcedureAssessmentResponse.
        /// </summary>
        [OperationContract]
        FinishProcedureAssessmentResponseMessage FinishProcedureAssessment(FinishProcedureAssessmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/FinishProcedureRequest; reply action path
        /// ITenderingService/FinishProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        FinishProcedureRequestResponseMessage FinishProcedureRequest(FinishProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/FinishProcedureRequestDraftPhase; reply action path
        /// ITenderingService/FinishProcedureRequestDraftPhaseResponse.
        /// </summary>
        [OperationContract]
        FinishProcedureRequestDraftPhaseResponseMessage FinishProcedureRequestDraftPhase(FinishProcedureRequestDraftPhaseRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetAllSuppliersByRequest; reply action path
        /// ITenderingService/GetAllSuppliersByRequestResponse.
        /// </summary>
        [OperationContract]
        GetAllSuppliersByRequestResponseMessage GetAllSuppliersByRequest(GetAllSuppliersByRequestRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifier; reply
        /// action path
        /// ITenderingService/GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifierResponse.
        /// </summary>
        [OperationContract]
        GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifierResponseMessage GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifier(GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetAvailableTeams; reply action path
        /// ITenderingService/GetAvailableTeamsResponse.
        /// </summary>
        [OperationContract]
        GetAvailableTeamsResponseMessage GetAvailableTeams(GetAvailableTeamsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetail;
        /// reply action path
        /// ITenderingService/GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailResponse.
        /// </summary>
        [OperationContract]
        GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetail(GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetBusinessItemConfiguration; reply action path
        /// ITenderingService/GetBusinessItemConfigurationResponse.
        /// </summary>
        [OperationContract]
        GetBusinessItemConfigurationResponseMessage GetBusinessItemConfiguration(GetBusinessItemConfigurationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetBusinessOperationById; reply action path
        /// ITenderingService/GetBusinessOperationByIdResponse.
        /// </summary>
        [OperationContract]
        GetBusinessOperationByIdResponseMessage GetBusinessOperationById(GetBusinessOperationByIdRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetBusinessOperationByUniqueIdentifier; reply action path
        /// ITenderingService/GetBusinessOperationByUniqueIdentifierResponse.
        /// </summary>
        [OperationContract]
        GetBusinessOperationByUniqueIdentifierResponseMessage GetBusinessOperationByUniqueIdentifier(GetBusinessOperationByUniqueIdentifierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetBuyerDossierContractsWiget; reply action path
        /// ITenderingService/GetBuyerDossierContractsWigetResponse.
        /// </summary>
        [OperationContract]
        GetBuyerDossierContractsWigetResponseMessage GetBuyerDossierContractsWiget(GetBuyerDossierContractsWigetRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetCompanyFaxAndEmailByCompanyCodes; reply action path
        /// ITenderingService/GetCompanyFaxAndEmailByCompanyCodesResponse.
        /// </summary>
        [OperationContract]
        GetCompanyFaxAndEmailByCompanyCodesResponseMessage GetCompanyFaxAndEmailByCompanyCodes(GetCompanyFaxAndEmailByCompanyCodesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetCompanyFaxsAndEmailsByCompanyCode; reply action path
        /// ITenderingService/GetCompanyFaxsAndEmailsByCompanyCodeResponse.
        /// </summary>
        [OperationContract]
        GetCompanyFaxsAndEmailsByCompanyCodeResponseMessage GetCompanyFaxsAndEmailsByCompanyCode(GetCompanyFaxsAndEmailsByCompanyCodeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetComparativeAnalysisBuyerQuestions; reply action path
        /// ITenderingService/GetComparativeAnalysisBuyerQuestionsResponse.
        /// </summary>
        [OperationContract]
        GetComparativeAnalysisBuyerQuestionsResponseMessage GetComparativeAnalysisBuyerQuestions(GetComparativeAnalysisBuyerQuestionsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetComparativeAnalysisForAwardLotIdentifier; reply action
        /// path ITenderingService/GetComparativeAnalysisForAwardLotIdentifierResponse.
        /// </summary>
        [OperationContract]
        GetComparativeAnalysisForAwardLotIdentifierResponseMessage GetComparativeAnalysisForAwardLotIdentifier(GetComparativeAnalysisForAwardLotIdentifierRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetail;
        /// reply action path
        /// ITenderingService/GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailResponse.
        /// </summary>
        [OperationContract]
        GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetail(GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetComparativeAnalysisResumeInformation; reply action path
        /// ITenderingService/GetComparativeAnalysisResumeInformationResponse.
        /// </summary>
        [OperationContract]
        GetComparativeAnalysisResumeInformationResponseMessage GetComparativeAnalysisResumeInformation(GetComparativeAnalysisResumeInformationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetComparativeAnalysisSupplierQuestionAnswers; reply
        /// action path ITenderingService/GetComparativeAnalysisSupplierQuestionAnswersResponse.
        /// </summary>
        [OperationContract]
        GetComparativeAnalysisSupplierQuestionAnswersResponseMessage GetComparativeAnalysisSupplierQuestionAnswers(GetComparativeAnalysisSupplierQuestionAnswersRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetContractDocumentsZip; reply action path
        /// ITenderingService/GetContractDocumentsZipResponse.
        /// </summary>
        [OperationContract]
        GetContractDocumentsZipResponseMessage GetContractDocumentsZip(GetContractDocumentsZipRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetail;
        /// reply action path
        /// ITenderingService/GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailResponse.
        /// </summary>
        [OperationContract]
        GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetail(GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetail;
        /// reply action path
        /// ITenderingService/GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetailResponse.
        /// </summary>
        [OperationContract]
        GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetail(GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetFenlalioProcedureDetail; reply action path
        /// ITenderingService/GetFenlalioProcedureDetailResponse.
        /// </summary>
        [OperationContract]
        GetFenlalioProcedureDetailResponseMessage GetFenlalioProcedureDetail(GetFenlalioProcedureDetailRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetInvitationConfigById; reply action path
        /// ITenderingService/GetInvitationConfigByIdResponse.
        /// </summary>
        [OperationContract]
        GetInvitationConfigByIdResponseMessage GetInvitationConfigById(GetInvitationConfigByIdRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetInvitationsFromInterestedCategories; reply action path
        /// ITenderingService/GetInvitationsFromInterestedCategoriesResponse.
        /// </summary>
        [OperationContract]
        GetInvitationsFromInterestedCategoriesResponseMessage GetInvitationsFromInterestedCategories(GetInvitationsFromInterestedCategoriesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetInvitedPartiesByInvitationConfig; reply action path
        /// ITenderingService/GetInvitedPartiesByInvitationConfigResponse.
        /// </summary>
        [OperationContract]
        GetInvitedPartiesByInvitationConfigResponseMessage GetInvitedPartiesByInvitationConfig(GetInvitedPartiesByInvitationConfigRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetInvitedPartiesByPPICompCode; reply action path
        /// ITenderingService/GetInvitedPartiesByPPICompCodeResponse.
        /// </summary>
        [OperationContract]
        GetInvitedPartiesByPPICompCodeResponseMessage GetInvitedPartiesByPPICompCode(GetInvitedPartiesByPPICompCodeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetLinesToAwardForComparativeAnalysis; reply action path
        /// ITenderingService/GetLinesToAwardForComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        GetLinesToAwardForComparativeAnalysisResponseMessage GetLinesToAwardForComparativeAnalysis(GetLinesToAwardForComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetLotQuotationStatus; reply action path
        /// ITenderingService/GetLotQuotationStatusResponse.
        /// </summary>
        [OperationContract]
        GetLotQuotationStatusResponseMessage GetLotQuotationStatus(GetLotQuotationStatusRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetLotsOfRequestAmendmentAndRequestByIds; reply action
        /// path ITenderingService/GetLotsOfRequestAmendmentAndRequestByIdsResponse.
        /// </summary>
        [OperationContract]
        GetLotsOfRequestAmendmentAndRequestByIdsResponseMessage GetLotsOfRequestAmendmentAndRequestByIds(GetLotsOfRequestAmendmentAndRequestByIdsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetLotsQuotationStatusByReplyDataId; reply action path
        /// ITenderingService/GetLotsQuotationStatusByReplyDataIdResponse.
        /// </summary>
        [OperationContract]
        GetLotsQuotationStatusByReplyDataIdResponseMessage GetLotsQuotationStatusByReplyDataId(GetLotsQuotationStatusByReplyDataIdRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetMatrixConfiguration; reply action path
        /// ITenderingService/GetMatrixConfigurationResponse.
        /// </summary>
        [OperationContract]
        GetMatrixConfigurationResponseMessage GetMatrixConfiguration(GetMatrixConfigurationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetMessageBoxByMessageBoxAddress; reply action path
        /// ITenderingService/GetMessageBoxByMessageBoxAddressResponse.
        /// </summary>
        [OperationContract]
        GetMessageBoxByMessageBoxAddressResponseMessage GetMessageBoxByMessageBoxAddress(GetMessageBoxByMessageBoxAddressRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetMyRidesByPublicOperationCode; reply action path
        /// ITenderingService/GetMyRidesByPublicOperationCodeResponse.
        /// </summary>
        [OperationContract]
        GetMyRidesByPublicOperationCodeResponseMessage GetMyRidesByPublicOperationCode(GetMyRidesByPublicOperationCodeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetOfferDetailForExternalIntegration; reply action path
        /// ITenderingService/GetOfferDetailForExternalIntegrationResponse.
        /// </summary>
        [OperationContract]
        GetOfferDetailForExternalIntegrationResponseMessage GetOfferDetailForExternalIntegration(GetOfferDetailForExternalIntegrationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetOffersForExternalIntegration; reply action path
        /// ITenderingService/GetOffersForExternalIntegrationResponse.
        /// </summary>
        [OperationContract]
        GetOffersForExternalIntegrationResponseMessage GetOffersForExternalIntegration(GetOffersForExternalIntegrationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetOpeningPhaseByPhaseId; reply action path
        /// ITenderingService/GetOpeningPhaseByPhaseIdResponse.
        /// </summary>
        [OperationContract]
        GetOpeningPhaseByPhaseIdResponseMessage GetOpeningPhaseByPhaseId(GetOpeningPhaseByPhaseIdRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetOpeningPhasesByPPIAndRequestUniqueIdentifier; reply
        /// action path ITenderingService/GetOpeningPhasesByPPIAndRequestUniqueIdentifierResponse.
        /// </summary>
        [OperationContract]
        GetOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage GetOpeningPhasesByPPIAndRequestUniqueIdentifier(GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetOpportunityDossierByBuyerPPIAndBuyerCompanyCode; reply
        /// action path
        /// ITenderingService/GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeResponse.
        /// </summary>
        [OperationContract]
        GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeResponseMessage GetOpportunityDossierByBuyerPPIAndBuyerCompanyCode(GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossier; reply
        /// action path
        /// ITenderingService/GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierResponse.
        /// </summary>
        [OperationContract]
        GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierResponseMessage GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossier(GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetOutlineContainerByReplyData; reply action path
        /// ITenderingService/GetOutlineContainerByReplyDataResponse.
        /// </summary>
        [OperationContract]
        GetOutlineContainerByReplyDataResponseMessage GetOutlineContainerByReplyData(GetOutlineContainerByReplyDataRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetProcedureAllDocumentsSize; reply action path
        /// ITenderingService/GetProcedureAllDocumentsSizeResponse.
        /// </summary>
        [OperationContract]
        GetProcedureAllDocumentsSizeResponseMessage GetProcedureAllDocumentsSize(GetProcedureAllDocumentsSizeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetProcedureInboxDetailsForExternalIntegration; reply
        /// action path ITenderingService/GetProcedureInboxDetailsForExternalIntegrationResponse.
        /// </summary>
        [OperationContract]
        GetProcedureInboxDetailsForExternalIntegrationResponseMessage GetProcedureInboxDetailsForExternalIntegration(GetProcedureInboxDetailsForExternalIntegrationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetProcedureReplyByOpportunityDossier; reply action path
        /// ITenderingService/GetProcedureReplyByOpportunityDossierResponse.
        /// </summary>
        [OperationContract]
        GetProcedureReplyByOpportunityDossierResponseMessage GetProcedureReplyByOpportunityDossier(GetProcedureReplyByOpportunityDossierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetProcedureReplyByUniqueIdentifier; reply action path
        /// ITenderingService/GetProcedureReplyByUniqueIdentifierResponse.
        /// </summary>
        [OperationContract]
        GetProcedureReplyByUniqueIdentifierResponseMessage GetProcedureReplyByUniqueIdentifier(GetProcedureReplyByUniqueIdentifierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetProcedureReplyIdentifier; reply action path
        /// ITenderingService/GetProcedureReplyIdentifierResponse.
        /// </summary>
        [OperationContract]
        GetProcedureReplyIdentifierResponseMessage GetProcedureReplyIdentifier(GetProcedureReplyIdentifierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetProcedureRequestDecimalDigitsAndCurrencyCode; reply
        /// action path ITenderingService/GetProcedureRequestDecimalDigitsAndCurrencyCodeResponse.
        /// </summary>
        [OperationContract]
        GetProcedureRequestDecimalDigitsAndCurrencyCodeResponseMessage GetProcedureRequestDecimalDigitsAndCurrencyCode(GetProcedureRequestDecimalDigitsAndCurrencyCodeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetProcurementContractAttachmentsAndComments; reply action
        /// path ITenderingService/GetProcurementContractAttachmentsAndCommentsResponse.
        /// </summary>
        [OperationContract]
        GetProcurementContractAttachmentsAndCommentsResponseMessage GetProcurementContractAttachmentsAndComments(GetProcurementContractAttachmentsAndCommentsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetProcurementContractsConnect; reply action path
        /// ITenderingService/GetProcurementContractsConnectResponse.
        /// </summary>
        [OperationContract]
        GetProcurementContractsConnectResponseMessage GetProcurementContractsConnect(GetProcurementContractsConnectRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetail;
        /// reply action path
        /// ITenderingService/GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailResponse.
        /// </summary>
        [OperationContract]
        GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetail(GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetProfileDocUniqueNameByPPIUniqueIdentifier; reply action
        /// path ITenderingService/GetProfileDocUniqueNameByPPIUniqueIdentifierResponse.
        /// </summary>
        [OperationContract]
        GetProfileDocUniqueNameByPPIUniqueIdentifierResponseMessage GetProfileDocUniqueNameByPPIUniqueIdentifier(GetProfileDocUniqueNameByPPIUniqueIdentifierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetProposalDeliveriesByOpportunityDossier; reply action
        /// path ITenderingService/GetProposalDeliveriesByOpportunityDossierResponse.
        /// </summary>
        [OperationContract]
        GetProposalDeliveriesByOpportunityDossierResponseMessage GetProposalDeliveriesByOpportunityDossier(GetProposalDeliveriesByOpportunityDossierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetQuestionById; reply action path
        /// ITenderingService/GetQuestionByIdResponse.
        /// </summary>
        [OperationContract]
        GetQuestionByIdResponseMessage GetQuestionById(GetQuestionByIdRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetQuestionnaireDocumentsByReplyDataID; reply action path
        /// ITenderingService/GetQuestionnaireDocumentsByReplyDataIDResponse.
        /// </summary>
        [OperationContract]
        GetQuestionnaireDocumentsByReplyDataIDResponseMessage GetQuestionnaireDocumentsByReplyDataID(GetQuestionnaireDocumentsByReplyDataIDRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetReplyAnalysisByCompanyLogicalId; reply action path
        /// ITenderingService/GetReplyAnalysisByCompanyLogicalIdResponse.
        /// </summary>
        [OperationContract]
        GetReplyAnalysisByCompanyLogicalIdResponseMessage GetReplyAnalysisByCompanyLogicalId(GetReplyAnalysisByCompanyLogicalIdRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetReplyAnalysisByRideAndBudgetUniqueIdentifier; reply
        /// action path ITenderingService/GetReplyAnalysisByRideAndBudgetUniqueIdentifierResponse.
        /// </summary>
        [OperationContract]
        GetReplyAnalysisByRideAndBudgetUniqueIdentifierResponseMessage GetReplyAnalysisByRideAndBudgetUniqueIdentifier(GetReplyAnalysisByRideAndBudgetUniqueIdentifierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetReplyAnalysisDocumentStateLabel; reply action path
        /// ITenderingService/GetReplyAnalysisDocumentStateLabelResponse.
        /// </summary>
        [OperationContract]
        GetReplyAnalysisDocumentStateLabelResponseMessage GetReplyAnalysisDocumentStateLabel(GetReplyAnalysisDocumentStateLabelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetRequestEnvelopeContentRestrictions; reply action path
        /// ITenderingService/GetRequestEnvelopeContentRestrictionsResponse.
        /// </summary>
        [OperationContract]
        GetRequestEnvelopeContentRestrictionsResponseMessage GetRequestEnvelopeContentRestrictions(GetRequestEnvelopeContentRestrictionsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetSalesContractsByRequestUniqueIdentifier; reply action
        /// path ITenderingService/GetSalesContractsByRequestUniqueIdentifierResponse.
        /// </summary>
        [OperationContract]
        GetSalesContractsByRequestUniqueIdentifierResponseMessage GetSalesContractsByRequestUniqueIdentifier(GetSalesContractsByRequestUniqueIdentifierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetSuggestedDates; reply action path
        /// ITenderingService/GetSuggestedDatesResponse.
        /// </summary>
        [OperationContract]
        GetSuggestedDatesResponseMessage GetSuggestedDates(GetSuggestedDatesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetSupplierReportsAditionalInfoByAwardUniqueidentifier;
        /// reply action path
        /// ITenderingService/GetSupplierReportsAditionalInfoByAwardUniqueidentifierResponse.
        /// </summary>
        [OperationContract]
        GetSupplierReportsAditionalInfoByAwardUniqueidentifierResponseMessage GetSupplierReportsAditionalInfoByAwardUniqueidentifier(GetSupplierReportsAditionalInfoByAwardUniqueidentifierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetTimeline; reply action path
        /// ITenderingService/GetTimelineResponse.
        /// </summary>
        [OperationContract]
        GetTimelineResponseMessage GetTimeline(GetTimelineRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetTotalAndAnalysisLinesForComparativeMap; reply action
        /// path ITenderingService/GetTotalAndAnalysisLinesForComparativeMapResponse.
        /// </summary>
        [OperationContract]
        GetTotalAndAnalysisLinesForComparativeMapResponseMessage GetTotalAndAnalysisLinesForComparativeMap(GetTotalAndAnalysisLinesForComparativeMapRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetTotalContract; reply action path
        /// ITenderingService/GetTotalContractResponse.
        /// </summary>
        [OperationContract]
        GetTotalContractResponseMessage GetTotalContract(GetTotalContractRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetVerticalTimeline; reply action path
        /// ITenderingService/GetVerticalTimelineResponse.
        /// </summary>
        [OperationContract]
        GetVerticalTimelineResponseMessage GetVerticalTimeline(GetVerticalTimelineRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/GetVisibleInvitedPartiesByInvitationConfig; reply action
        /// path ITenderingService/GetVisibleInvitedPartiesByInvitationConfigResponse.
        /// </summary>
        [OperationContract]
        GetVisibleInvitedPartiesByInvitationConfigResponseMessage GetVisibleInvitedPartiesByInvitationConfig(GetVisibleInvitedPartiesByInvitationConfigRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ImportQuestionnaire; reply action path
        /// ITenderingService/ImportQuestionnaireResponse.
        /// </summary>
        [OperationContract]
        ImportQuestionnaireResponseMessage ImportQuestionnaire(ImportQuestionnaireRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ImportSelectionFromComparativeMap; reply action path
        /// ITenderingService/ImportSelectionFromComparativeMapResponse.
        /// </summary>
        [OperationContract]
        ImportSelectionFromComparativeMapResponseMessage ImportSelectionFromComparativeMap(ImportSelectionFromComparativeMapRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitAmortizationPlanEditModel; reply action path
        /// ITenderingService/InitAmortizationPlanEditModelResponse.
        /// </summary>
        [OperationContract]
        InitAmortizationPlanEditModelResponseMessage InitAmortizationPlanEditModel(InitAmortizationPlanEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitAwardEditModel; reply action path
        /// ITenderingService/InitAwardEditModelResponse.
        /// </summary>
        [OperationContract]
        InitAwardEditModelResponseMessage InitAwardEditModel(InitAwardEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitAwardManagementBulkActionModel; reply action path
        /// ITenderingService/InitAwardManagementBulkActionModelResponse.
        /// </summary>
        [OperationContract]
        InitAwardManagementBulkActionModelResponseMessage InitAwardManagementBulkActionModel(InitAwardManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitAwardManagementModel; reply action path
        /// ITenderingService/InitAwardManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitAwardManagementModelResponseMessage InitAwardManagementModel(InitAwardManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBiddersRepliesListItemsDetailModel; reply action path
        /// ITenderingService/InitBiddersRepliesListItemsDetailModelResponse.
        /// </summary>
        [OperationContract]
        InitBiddersRepliesListItemsDetailModelResponseMessage InitBiddersRepliesListItemsDetailModel(InitBiddersRepliesListItemsDetailModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBiddersRepliesListItemsModel; reply action path
        /// ITenderingService/InitBiddersRepliesListItemsModelResponse.
        /// </summary>
        [OperationContract]
        InitBiddersRepliesListItemsModelResponseMessage InitBiddersRepliesListItemsModel(InitBiddersRepliesListItemsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBiddersRepliesListModel; reply action path
        /// ITenderingService/InitBiddersRepliesListModelResponse.
        /// </summary>
        [OperationContract]
        InitBiddersRepliesListModelResponseMessage InitBiddersRepliesListModel(InitBiddersRepliesListModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBidsAssessmentReportModel; reply action path
        /// ITenderingService/InitBidsAssessmentReportModelResponse.
        /// </summary>
        [OperationContract]
        InitBidsAssessmentReportModelResponseMessage InitBidsAssessmentReportModel(InitBidsAssessmentReportModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBusinessItemLineMapModel; reply action path
        /// ITenderingService/InitBusinessItemLineMapModelResponse.
        /// </summary>
        [OperationContract]
        InitBusinessItemLineMapModelResponseMessage InitBusinessItemLineMapModel(InitBusinessItemLineMapModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerCatalogBoQItemListModel; reply action path
        /// ITenderingService/InitBuyerCatalogBoQItemListModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerCatalogBoQItemListModelResponseMessage InitBuyerCatalogBoQItemListModel(InitBuyerCatalogBoQItemListModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerCatalogDetailsModel; reply action path
        /// ITenderingService/InitBuyerCatalogDetailsModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerCatalogDetailsModelResponseMessage InitBuyerCatalogDetailsModel(InitBuyerCatalogDetailsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerCatalogDocumentsModel; reply action path
        /// ITenderingService/InitBuyerCatalogDocumentsModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerCatalogDocumentsModelResponseMessage InitBuyerCatalogDocumentsModel(InitBuyerCatalogDocumentsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerCatalogEditModel; reply action path
        /// ITenderingService/InitBuyerCatalogEditModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerCatalogEditModelResponseMessage InitBuyerCatalogEditModel(InitBuyerCatalogEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerCatalogItemsListViewModel; reply action path
        /// ITenderingService/InitBuyerCatalogItemsListViewModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerCatalogItemsListViewModelResponseMessage InitBuyerCatalogItemsListViewModel(InitBuyerCatalogItemsListViewModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerCatalogManagementBulkActionModel; reply action
        /// path ITenderingService/InitBuyerCatalogManagementBulkActionModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerCatalogManagementBulkActionModelResponseMessage InitBuyerCatalogManagementBulkActionModel(InitBuyerCatalogManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerCatalogManagementModel; reply action path
        /// ITenderingService/InitBuyerCatalogManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerCatalogManagementModelResponseMessage InitBuyerCatalogManagementModel(InitBuyerCatalogManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerCatalogSummaryModel; reply action path
        /// ITenderingService/InitBuyerCatalogSummaryModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerCatalogSummaryModelResponseMessage InitBuyerCatalogSummaryModel(InitBuyerCatalogSummaryModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerDossierCreateModel; reply action path
        /// ITenderingService/InitBuyerDossierCreateModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerDossierCreateModelResponseMessage InitBuyerDossierCreateModel(InitBuyerDossierCreateModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerDossierEditFirstStepCustom; reply action path
        /// ITenderingService/InitBuyerDossierEditFirstStepCustomResponse.
        /// </summary>
        [OperationContract]
        InitBuyerDossierEditFirstStepCustomResponseMessage InitBuyerDossierEditFirstStepCustom(InitBuyerDossierEditFirstStepCustomRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerDossierEditFirstStepModel; reply action path
        /// ITenderingService/InitBuyerDossierEditFirstStepModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerDossierEditFirstStepModelResponseMessage InitBuyerDossierEditFirstStepModel(InitBuyerDossierEditFirstStepModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerDossierEditModel; reply action path
        /// ITenderingService/InitBuyerDossierEditModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerDossierEditModelResponseMessage InitBuyerDossierEditModel(InitBuyerDossierEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerDossierEditSecondStepModel; reply action path
        /// ITenderingService/InitBuyerDossierEditSecondStepModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerDossierEditSecondStepModelResponseMessage InitBuyerDossierEditSecondStepModel(InitBuyerDossierEditSecondStepModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerDossierManagementBulkActionModel; reply action
        /// path ITenderingService/InitBuyerDossierManagementBulkActionModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerDossierManagementBulkActionModelResponseMessage InitBuyerDossierManagementBulkActionModel(InitBuyerDossierManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerDossierManagementModel; reply action path
        /// ITenderingService/InitBuyerDossierManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerDossierManagementModelResponseMessage InitBuyerDossierManagementModel(InitBuyerDossierManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerDossierQuickPreviewModel; reply action path
        /// ITenderingService/InitBuyerDossierQuickPreviewModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerDossierQuickPreviewModelResponseMessage InitBuyerDossierQuickPreviewModel(InitBuyerDossierQuickPreviewModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerDossierWorkAreaClarificationsMessageBoxModel;
        /// reply action path
        /// ITenderingService/InitBuyerDossierWorkAreaClarificationsMessageBoxModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerDossierWorkAreaClarificationsMessageBoxModelResponseMessage InitBuyerDossierWorkAreaClarificationsMessageBoxModel(InitBuyerDossierWorkAreaClarificationsMessageBoxModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerDossierWorkAreaModel; reply action path
        /// ITenderingService/InitBuyerDossierWorkAreaModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerDossierWorkAreaModelResponseMessage InitBuyerDossierWorkAreaModel(InitBuyerDossierWorkAreaModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerDossierWorkspaceDetailModel; reply action path
        /// ITenderingService/InitBuyerDossierWorkspaceDetailModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerDossierWorkspaceDetailModelResponseMessage InitBuyerDossierWorkspaceDetailModel(InitBuyerDossierWorkspaceDetailModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerDossierWorkspaceModel; reply action path
        /// ITenderingService/InitBuyerDossierWorkspaceModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerDossierWorkspaceModelResponseMessage InitBuyerDossierWorkspaceModel(InitBuyerDossierWorkspaceModelRequestMessage request);

        /// <summary>
        /// ITenderingOperationsContractNames.InitBuyerDossierWorkspaceSpecificAreaGridsModelOperation
        /// holds a dotted string that ends in this method's name. It is not this operation's
        /// default action, which has the path
        /// ITenderingService/InitBuyerDossierWorkspaceSpecificAreaGridsModel, and it does not
        /// follow a rename of this method, so the constant has to be kept in step by hand. The
        /// reply action path is
        /// ITenderingService/InitBuyerDossierWorkspaceSpecificAreaGridsModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerDossierWorkspaceSpecificAreaGridsModelResponseMessage InitBuyerDossierWorkspaceSpecificAreaGridsModel(InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerWorkAreaModel; reply action path
        /// ITenderingService/InitBuyerWorkAreaModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerWorkAreaModelResponseMessage InitBuyerWorkAreaModel(InitBuyerWorkAreaModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitBuyerWorkAreaSpecificAreaGridsModel; reply action path
        /// ITenderingService/InitBuyerWorkAreaSpecificAreaGridsModelResponse.
        /// </summary>
        [OperationContract]
        InitBuyerWorkAreaSpecificAreaGridsModelResponseMessage InitBuyerWorkAreaSpecificAreaGridsModel(InitBuyerWorkAreaSpecificAreaGridsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitCancelProcedureRequestAfterPublishModel; reply action
        /// path ITenderingService/InitCancelProcedureRequestAfterPublishModelResponse.
        /// </summary>
        [OperationContract]
        InitCancelProcedureRequestAfterPublishModelResponseMessage InitCancelProcedureRequestAfterPublishModel(InitCancelProcedureRequestAfterPublishModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitCancelProcedureRequestBeforePublishModel; reply action
        /// path ITenderingService/InitCancelProcedureRequestBeforePublishModelResponse.
        /// </summary>
        [OperationContract]
        InitCancelProcedureRequestBeforePublishModelResponseMessage InitCancelProcedureRequestBeforePublishModel(InitCancelProcedureRequestBeforePublishModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitChangeReplyAssessmentModel; reply action path
        /// ITenderingService/InitChangeReplyAssessmentModelResponse.
        /// </summary>
        [OperationContract]
        InitChangeReplyAssessmentModelResponseMessage InitChangeReplyAssessmentModel(InitChangeReplyAssessmentModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitChooseProcedureEditModel; reply action path
        /// ITenderingService/InitChooseProcedureEditModelResponse.
        /// </summary>
        [OperationContract]
        InitChooseProcedureEditModelResponseMessage InitChooseProcedureEditModel(InitChooseProcedureEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitCompanyCreateWithoutResponsibleModel; reply action
        /// path ITenderingService/InitCompanyCreateWithoutResponsibleModelResponse.
        /// </summary>
        [OperationContract]
        InitCompanyCreateWithoutResponsibleModelResponseMessage InitCompanyCreateWithoutResponsibleModel(InitCompanyCreateWithoutResponsibleModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitComparativeAnalysisEditModel; reply action path
        /// ITenderingService/InitComparativeAnalysisEditModelResponse.
        /// </summary>
        [OperationContract]
        InitComparativeAnalysisEditModelResponseMessage InitComparativeAnalysisEditModel(InitComparativeAnalysisEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitComparativeAnalysisManagementModel; reply action path
        /// ITenderingService/InitComparativeAnalysisManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitComparativeAnalysisManagementModelResponseMessage InitComparativeAnalysisManagementModel(InitComparativeAnalysisManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitComparativeAnalysisRepliesListModel; reply action path
        /// ITenderingService/InitComparativeAnalysisRepliesListModelResponse.
        /// </summary>
        [OperationContract]
        InitComparativeAnalysisRepliesListModelResponseMessage InitComparativeAnalysisRepliesListModel(InitComparativeAnalysisRepliesListModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitComparativeEvaluationEditModel; reply action path
        /// ITenderingService/InitComparativeEvaluationEditModelResponse.
        /// </summary>
        [OperationContract]
        InitComparativeEvaluationEditModelResponseMessage InitComparativeEvaluationEditModel(InitComparativeEvaluationEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitComparativeEvaluationGridModel; reply action path
        /// ITenderingService/InitComparativeEvaluationGridModelResponse.
        /// </summary>
        [OperationContract]
        InitComparativeEvaluationGridModelResponseMessage InitComparativeEvaluationGridModel(InitComparativeEvaluationGridModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitComparativeEvaluationManagementModel; reply action
        /// path ITenderingService/InitComparativeEvaluationManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitComparativeEvaluationManagementModelResponseMessage InitComparativeEvaluationManagementModel(InitComparativeEvaluationManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitContractCompanySelectionModel; reply action path
        /// ITenderingService/InitContractCompanySelectionModelResponse.
        /// </summary>
        [OperationContract]
        InitContractCompanySelectionModelResponseMessage InitContractCompanySelectionModel(InitContractCompanySelectionModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitContractNoticeManagementModel; reply action path
        /// ITenderingService/InitContractNoticeManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitContractNoticeManagementModelResponseMessage InitContractNoticeManagementModel(InitContractNoticeManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitContractNoticeViewModel; reply action path
        /// ITenderingService/InitContractNoticeViewModelResponse.
        /// </summary>
        [OperationContract]
        InitContractNoticeViewModelResponseMessage InitContractNoticeViewModel(InitContractNoticeViewModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitCopyProcedureRequestModel; reply action path
        /// ITenderingService/InitCopyProcedureRequestModelResponse.
        /// </summary>
        [OperationContract]
        InitCopyProcedureRequestModelResponseMessage InitCopyProcedureRequestModel(InitCopyProcedureRequestModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitDataSheetTestModel; reply action path
        /// ITenderingService/InitDataSheetTestModelResponse.
        /// </summary>
        [OperationContract]
        InitDataSheetTestModelResponseMessage InitDataSheetTestModel(InitDataSheetTestModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitDefineRequestIdModel; reply action path
        /// ITenderingService/InitDefineRequestIdModelResponse.
        /// </summary>
        [OperationContract]
        InitDefineRequestIdModelResponseMessage InitDefineRequestIdModel(InitDefineRequestIdModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitDeliveryPanelModel; reply action path
        /// ITenderingService/InitDeliveryPanelModelResponse.
        /// </summary>
        [OperationContract]
        InitDeliveryPanelModelResponseMessage InitDeliveryPanelModel(InitDeliveryPanelModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitDocumentGroupDetailPreviewModel; reply action path
        /// ITenderingService/InitDocumentGroupDetailPreviewModelResponse.
        /// </summary>
        [OperationContract]
        InitDocumentGroupDetailPreviewModelResponseMessage InitDocumentGroupDetailPreviewModel(InitDocumentGroupDetailPreviewModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitDocumentGroupEditModel; reply action path
        /// ITenderingService/InitDocumentGroupEditModelResponse.
        /// </summary>
        [OperationContract]
        InitDocumentGroupEditModelResponseMessage InitDocumentGroupEditModel(InitDocumentGroupEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitEvaluationConfigEditModel; reply action path
        /// ITenderingService/InitEvaluationConfigEditModelResponse.
        /// </summary>
        [OperationContract]
        InitEvaluationConfigEditModelResponseMessage InitEvaluationConfigEditModel(InitEvaluationConfigEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitEvaluationConfigViewModel; reply action path
        /// ITenderingService/InitEvaluationConfigViewModelResponse.
        /// </summary>
        [OperationContract]
        InitEvaluationConfigViewModelResponseMessage InitEvaluationConfigViewModel(InitEvaluationConfigViewModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitEvaluationSheetEditModel; reply action path
        /// ITenderingService/InitEvaluationSheetEditModelResponse.
        /// </summary>
        [OperationContract]
        InitEvaluationSheetEditModelResponseMessage InitEvaluationSheetEditModel(InitEvaluationSheetEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitEvaluationSheetManagementModel; reply action path
        /// ITenderingService/InitEvaluationSheetManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitEvaluationSheetManagementModelResponseMessage InitEvaluationSheetManagementModel(InitEvaluationSheetManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitFolderFiltersModel; reply action path
        /// ITenderingService/InitFolderFiltersModelResponse.
        /// </summary>
        [OperationContract]
        InitFolderFiltersModelResponseMessage InitFolderFiltersModel(InitFolderFiltersModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitFullTimelineModel; reply action path
        /// ITenderingService/InitFullTimelineModelResponse.
        /// </summary>
        [OperationContract]
        InitFullTimelineModelResponseMessage InitFullTimelineModel(InitFullTimelineModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitIdentifiersSummaryWidgetModel; reply action path
        /// ITenderingService/InitIdentifiersSummaryWidgetModelResponse.
        /// </summary>
        [OperationContract]
        InitIdentifiersSummaryWidgetModelResponseMessage InitIdentifiersSummaryWidgetModel(InitIdentifiersSummaryWidgetModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitInvitationConfigurationEditModel; reply action path
        /// ITenderingService/InitInvitationConfigurationEditModelResponse.
        /// </summary>
        [OperationContract]
        InitInvitationConfigurationEditModelResponseMessage InitInvitationConfigurationEditModel(InitInvitationConfigurationEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitInviteMoreSuppliersModel; reply action path
        /// ITenderingService/InitInviteMoreSuppliersModelResponse.
        /// </summary>
        [OperationContract]
        InitInviteMoreSuppliersModelResponseMessage InitInviteMoreSuppliersModel(InitInviteMoreSuppliersModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitLotEditModel; reply action path
        /// ITenderingService/InitLotEditModelResponse.
        /// </summary>
        [OperationContract]
        InitLotEditModelResponseMessage InitLotEditModel(InitLotEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitMainFormEditModel; reply action path
        /// ITenderingService/InitMainFormEditModelResponse.
        /// </summary>
        [OperationContract]
        InitMainFormEditModelResponseMessage InitMainFormEditModel(InitMainFormEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitMarketplaceModel; reply action path
        /// ITenderingService/InitMarketplaceModelResponse.
        /// </summary>
        [OperationContract]
        InitMarketplaceModelResponseMessage InitMarketplaceModel(InitMarketplaceModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitNegotiationReplyEditModel; reply action path
        /// ITenderingService/InitNegotiationReplyEditModelResponse.
        /// </summary>
        [OperationContract]
        InitNegotiationReplyEditModelResponseMessage InitNegotiationReplyEditModel(InitNegotiationReplyEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitNegotiationRequestEditModel; reply action path
        /// ITenderingService/InitNegotiationRequestEditModelResponse.
        /// </summary>
        [OperationContract]
        InitNegotiationRequestEditModelResponseMessage InitNegotiationRequestEditModel(InitNegotiationRequestEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitNegotiationRoundNoticeViewModel; reply action path
        /// ITenderingService/InitNegotiationRoundNoticeViewModelResponse.
        /// </summary>
        [OperationContract]
        InitNegotiationRoundNoticeViewModelResponseMessage InitNegotiationRoundNoticeViewModel(InitNegotiationRoundNoticeViewModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitOpportunityDossierFromScratchModel; reply action path
        /// ITenderingService/InitOpportunityDossierFromScratchModelResponse.
        /// </summary>
        [OperationContract]
        InitOpportunityDossierFromScratchModelResponseMessage InitOpportunityDossierFromScratchModel(InitOpportunityDossierFromScratchModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitOpportunityDossierManagementBulkActionModel; reply
        /// action path ITenderingService/InitOpportunityDossierManagementBulkActionModelResponse.
        /// </summary>
        [OperationContract]
        InitOpportunityDossierManagementBulkActionModelResponseMessage InitOpportunityDossierManagementBulkActionModel(InitOpportunityDossierManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitOpportunityDossierManagementModel; reply action path
        /// ITenderingService/InitOpportunityDossierManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitOpportunityDossierManagementModelResponseMessage InitOpportunityDossierManagementModel(InitOpportunityDossierManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitOpportunityDossierRequestCancelationPopupModel; reply
        /// action path
        /// ITenderingService/InitOpportunityDossierRequestCancelationPopupModelResponse.
        /// </summary>
        [OperationContract]
        InitOpportunityDossierRequestCancelationPopupModelResponseMessage InitOpportunityDossierRequestCancelationPopupModel(InitOpportunityDossierRequestCancelationPopupModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitOpportunityDossierWorkAreaModel; reply action path
        /// ITenderingService/InitOpportunityDossierWorkAreaModelResponse.
        /// </summary>
        [OperationContract]
        InitOpportunityDossierWorkAreaModelResponseMessage InitOpportunityDossierWorkAreaModel(InitOpportunityDossierWorkAreaModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitOpportunityDossierWorkspaceDetailModel; reply action
        /// path ITenderingService/InitOpportunityDossierWorkspaceDetailModelResponse.
        /// </summary>
        [OperationContract]
        InitOpportunityDossierWorkspaceDetailModelResponseMessage InitOpportunityDossierWorkspaceDetailModel(InitOpportunityDossierWorkspaceDetailModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitOpportunityDossierWorkspaceModel; reply action path
        /// ITenderingService/InitOpportunityDossierWorkspaceModelResponse.
        /// </summary>
        [OperationContract]
        InitOpportunityDossierWorkspaceModelResponseMessage InitOpportunityDossierWorkspaceModel(InitOpportunityDossierWorkspaceModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitOpportunityDossierWorkspaceSpecificAreaGridsModel;
        /// reply action path
        /// ITenderingService/InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponse.
        /// </summary>
        [OperationContract]
        InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessage InitOpportunityDossierWorkspaceSpecificAreaGridsModel(InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitOpportunityWorkAreaModel; reply action path
        /// ITenderingService/InitOpportunityWorkAreaModelResponse.
        /// </summary>
        [OperationContract]
        InitOpportunityWorkAreaModelResponseMessage InitOpportunityWorkAreaModel(InitOpportunityWorkAreaModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitOpportunityWorkAreaSpecificAreaGridsModel; reply
        /// action path ITenderingService/InitOpportunityWorkAreaSpecificAreaGridsModelResponse.
        /// </summary>
        [OperationContract]
        InitOpportunityWorkAreaSpecificAreaGridsModelResponseMessage InitOpportunityWorkAreaSpecificAreaGridsModel(InitOpportunityWorkAreaSpecificAreaGridsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitPreliminaryReportEditModel; reply action path
        /// ITenderingService/InitPreliminaryReportEditModelResponse.
        /// </summary>
        [OperationContract]
        InitPreliminaryReportEditModelResponseMessage InitPreliminaryReportEditModel(InitPreliminaryReportEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureAssessmentEditModel; reply action path
        /// ITenderingService/InitProcedureAssessmentEditModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureAssessmentEditModelResponseMessage InitProcedureAssessmentEditModel(InitProcedureAssessmentEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureEditModel; reply action path
        /// ITenderingService/InitProcedureEditModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureEditModelResponseMessage InitProcedureEditModel(InitProcedureEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureEventsSubscriptionModel; reply action path
        /// ITenderingService/InitProcedureEventsSubscriptionModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureEventsSubscriptionModelResponseMessage InitProcedureEventsSubscriptionModel(InitProcedureEventsSubscriptionModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureInboxEditModel; reply action path
        /// ITenderingService/InitProcedureInboxEditModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureInboxEditModelResponseMessage InitProcedureInboxEditModel(InitProcedureInboxEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureMessageDisplayModel; reply action path
        /// ITenderingService/InitProcedureMessageDisplayModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureMessageDisplayModelResponseMessage InitProcedureMessageDisplayModel(InitProcedureMessageDisplayModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureMessageModel; reply action path
        /// ITenderingService/InitProcedureMessageModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureMessageModelResponseMessage InitProcedureMessageModel(InitProcedureMessageModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureProfileModel; reply action path
        /// ITenderingService/InitProcedureProfileModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureProfileModelResponseMessage InitProcedureProfileModel(InitProcedureProfileModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedurePublicMessageDisplayModel; reply action path
        /// ITenderingService/InitProcedurePublicMessageDisplayModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedurePublicMessageDisplayModelResponseMessage InitProcedurePublicMessageDisplayModel(InitProcedurePublicMessageDisplayModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureReplyEditModel; reply action path
        /// ITenderingService/InitProcedureReplyEditModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureReplyEditModelResponseMessage InitProcedureReplyEditModel(InitProcedureReplyEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureReplyManagementBulkActionModel; reply action
        /// path ITenderingService/InitProcedureReplyManagementBulkActionModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureReplyManagementBulkActionModelResponseMessage InitProcedureReplyManagementBulkActionModel(InitProcedureReplyManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureReplyManagementModel; reply action path
        /// ITenderingService/InitProcedureReplyManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureReplyManagementModelResponseMessage InitProcedureReplyManagementModel(InitProcedureReplyManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureReplySubmissionModel; reply action path
        /// ITenderingService/InitProcedureReplySubmissionModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureReplySubmissionModelResponseMessage InitProcedureReplySubmissionModel(InitProcedureReplySubmissionModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureRequestCancelationIncludeModel; reply action
        /// path ITenderingService/InitProcedureRequestCancelationIncludeModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureRequestCancelationIncludeModelResponseMessage InitProcedureRequestCancelationIncludeModel(InitProcedureRequestCancelationIncludeModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureRequestCancelationReasonPopupModel; reply
        /// action path ITenderingService/InitProcedureRequestCancelationReasonPopupModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureRequestCancelationReasonPopupModelResponseMessage InitProcedureRequestCancelationReasonPopupModel(InitProcedureRequestCancelationReasonPopupModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureRequestEnvelopeConfigModel; reply action path
        /// ITenderingService/InitProcedureRequestEnvelopeConfigModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureRequestEnvelopeConfigModelResponseMessage InitProcedureRequestEnvelopeConfigModel(InitProcedureRequestEnvelopeConfigModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureRequestManagementModel; reply action path
        /// ITenderingService/InitProcedureRequestManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureRequestManagementModelResponseMessage InitProcedureRequestManagementModel(InitProcedureRequestManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProcedureRequestOpeningPhasesConfigModel; reply action
        /// path ITenderingService/InitProcedureRequestOpeningPhasesConfigModelResponse.
        /// </summary>
        [OperationContract]
        InitProcedureRequestOpeningPhasesConfigModelResponseMessage InitProcedureRequestOpeningPhasesConfigModel(InitProcedureRequestOpeningPhasesConfigModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitProceduresHelperModel; reply action path
        /// ITenderingService/InitProceduresHelperModelResponse.
        /// </summary>
        [OperationContract]
        InitProceduresHelperModelResponseMessage InitProceduresHelperModel(InitProceduresHelperModelRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/InitProcurementContractAttachmentsAndObservationsPopUpModel; reply
        /// action path
        /// ITenderingService/InitProcurementContractAttachmentsAndObservationsPopUpModelResponse.
        /// </summary>
        [OperationContract]
        InitProcurementContractAttachmentsAndObservationsPopUpModelResponseMessage InitProcurementContractAttachmentsAndObservationsPopUpModel(InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitPublicOperationsRidesManagementModel; reply action
        /// path ITenderingService/InitPublicOperationsRidesManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitPublicOperationsRidesManagementModelResponseMessage InitPublicOperationsRidesManagementModel(InitPublicOperationsRidesManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitQualifiedCntAuthDetailsListModel; reply action path
        /// ITenderingService/InitQualifiedCntAuthDetailsListModelResponse.
        /// </summary>
        [OperationContract]
        InitQualifiedCntAuthDetailsListModelResponseMessage InitQualifiedCntAuthDetailsListModel(InitQualifiedCntAuthDetailsListModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitQualifiedSuppliersDetailsListModel; reply action path
        /// ITenderingService/InitQualifiedSuppliersDetailsListModelResponse.
        /// </summary>
        [OperationContract]
        InitQualifiedSuppliersDetailsListModelResponseMessage InitQualifiedSuppliersDetailsListModel(InitQualifiedSuppliersDetailsListModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitQuestionEvaluationConfigModel; reply action path
        /// ITenderingService/InitQuestionEvaluationConfigModelResponse.
        /// </summary>
        [OperationContract]
        InitQuestionEvaluationConfigModelResponseMessage InitQuestionEvaluationConfigModel(InitQuestionEvaluationConfigModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitReceiptDisplayModel; reply action path
        /// ITenderingService/InitReceiptDisplayModelResponse.
        /// </summary>
        [OperationContract]
        InitReceiptDisplayModelResponseMessage InitReceiptDisplayModel(InitReceiptDisplayModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitReceiptManagementModel; reply action path
        /// ITenderingService/InitReceiptManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitReceiptManagementModelResponseMessage InitReceiptManagementModel(InitReceiptManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitReplyAnalysisEditModel; reply action path
        /// ITenderingService/InitReplyAnalysisEditModelResponse.
        /// </summary>
        [OperationContract]
        InitReplyAnalysisEditModelResponseMessage InitReplyAnalysisEditModel(InitReplyAnalysisEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitReplyAnalysisManagementModel; reply action path
        /// ITenderingService/InitReplyAnalysisManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitReplyAnalysisManagementModelResponseMessage InitReplyAnalysisManagementModel(InitReplyAnalysisManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitReplyAssessmentEditModel; reply action path
        /// ITenderingService/InitReplyAssessmentEditModelResponse.
        /// </summary>
        [OperationContract]
        InitReplyAssessmentEditModelResponseMessage InitReplyAssessmentEditModel(InitReplyAssessmentEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitReplyEnvelopeModel; reply action path
        /// ITenderingService/InitReplyEnvelopeModelResponse.
        /// </summary>
        [OperationContract]
        InitReplyEnvelopeModelResponseMessage InitReplyEnvelopeModel(InitReplyEnvelopeModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitReplyEvaluationEditModel; reply action path
        /// ITenderingService/InitReplyEvaluationEditModelResponse.
        /// </summary>
        [OperationContract]
        InitReplyEvaluationEditModelResponseMessage InitReplyEvaluationEditModel(InitReplyEvaluationEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitRequestAmendmentManagementModel; reply action path
        /// ITenderingService/InitRequestAmendmentManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitRequestAmendmentManagementModelResponseMessage InitRequestAmendmentManagementModel(InitRequestAmendmentManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitRequestAmendmentViewModel; reply action path
        /// ITenderingService/InitRequestAmendmentViewModelResponse.
        /// </summary>
        [OperationContract]
        InitRequestAmendmentViewModelResponseMessage InitRequestAmendmentViewModel(InitRequestAmendmentViewModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitRequestAttestationDocumentsModel; reply action path
        /// ITenderingService/InitRequestAttestationDocumentsModelResponse.
        /// </summary>
        [OperationContract]
        InitRequestAttestationDocumentsModelResponseMessage InitRequestAttestationDocumentsModel(InitRequestAttestationDocumentsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitRequestContractDocumentsModel; reply action path
        /// ITenderingService/InitRequestContractDocumentsModelResponse.
        /// </summary>
        [OperationContract]
        InitRequestContractDocumentsModelResponseMessage InitRequestContractDocumentsModel(InitRequestContractDocumentsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitRequestProposalListModel; reply action path
        /// ITenderingService/InitRequestProposalListModelResponse.
        /// </summary>
        [OperationContract]
        InitRequestProposalListModelResponseMessage InitRequestProposalListModel(InitRequestProposalListModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitRideDisplayModel; reply action path
        /// ITenderingService/InitRideDisplayModelResponse.
        /// </summary>
        [OperationContract]
        InitRideDisplayModelResponseMessage InitRideDisplayModel(InitRideDisplayModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitRideEditModel; reply action path
        /// ITenderingService/InitRideEditModelResponse.
        /// </summary>
        [OperationContract]
        InitRideEditModelResponseMessage InitRideEditModel(InitRideEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitRidesManagementModel; reply action path
        /// ITenderingService/InitRidesManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitRidesManagementModelResponseMessage InitRidesManagementModel(InitRidesManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSIIFIntegrationItemEditModel; reply action path
        /// ITenderingService/InitSIIFIntegrationItemEditModelResponse.
        /// </summary>
        [OperationContract]
        InitSIIFIntegrationItemEditModelResponseMessage InitSIIFIntegrationItemEditModel(InitSIIFIntegrationItemEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSPGRIntegrationItemEditModel; reply action path
        /// ITenderingService/InitSPGRIntegrationItemEditModelResponse.
        /// </summary>
        [OperationContract]
        InitSPGRIntegrationItemEditModelResponseMessage InitSPGRIntegrationItemEditModel(InitSPGRIntegrationItemEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSelectBusinessOperationModel; reply action path
        /// ITenderingService/InitSelectBusinessOperationModelResponse.
        /// </summary>
        [OperationContract]
        InitSelectBusinessOperationModelResponseMessage InitSelectBusinessOperationModel(InitSelectBusinessOperationModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSelectBuyerCatalogLotsModel; reply action path
        /// ITenderingService/InitSelectBuyerCatalogLotsModelResponse.
        /// </summary>
        [OperationContract]
        InitSelectBuyerCatalogLotsModelResponseMessage InitSelectBuyerCatalogLotsModel(InitSelectBuyerCatalogLotsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSelectBuyerCatalogModel; reply action path
        /// ITenderingService/InitSelectBuyerCatalogModelResponse.
        /// </summary>
        [OperationContract]
        InitSelectBuyerCatalogModelResponseMessage InitSelectBuyerCatalogModel(InitSelectBuyerCatalogModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSelectCommercialAgreementModel; reply action path
        /// ITenderingService/InitSelectCommercialAgreementModelResponse.
        /// </summary>
        [OperationContract]
        InitSelectCommercialAgreementModelResponseMessage InitSelectCommercialAgreementModel(InitSelectCommercialAgreementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSelectCompanyForProcedureReplyModel; reply action path
        /// ITenderingService/InitSelectCompanyForProcedureReplyModelResponse.
        /// </summary>
        [OperationContract]
        InitSelectCompanyForProcedureReplyModelResponseMessage InitSelectCompanyForProcedureReplyModel(InitSelectCompanyForProcedureReplyModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSelectEvaluationSystemModel; reply action path
        /// ITenderingService/InitSelectEvaluationSystemModelResponse.
        /// </summary>
        [OperationContract]
        InitSelectEvaluationSystemModelResponseMessage InitSelectEvaluationSystemModel(InitSelectEvaluationSystemModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSelectLotModel; reply action path
        /// ITenderingService/InitSelectLotModelResponse.
        /// </summary>
        [OperationContract]
        InitSelectLotModelResponseMessage InitSelectLotModel(InitSelectLotModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSelectMessageRecipientsModel; reply action path
        /// ITenderingService/InitSelectMessageRecipientsModelResponse.
        /// </summary>
        [OperationContract]
        InitSelectMessageRecipientsModelResponseMessage InitSelectMessageRecipientsModel(InitSelectMessageRecipientsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSelectPeriodForAttestationForMultipleDocumentsModel;
        /// reply action path
        /// ITenderingService/InitSelectPeriodForAttestationForMultipleDocumentsModelResponse.
        /// </summary>
        [OperationContract]
        InitSelectPeriodForAttestationForMultipleDocumentsModelResponseMessage InitSelectPeriodForAttestationForMultipleDocumentsModel(InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSelectPeriodForAttestationModel; reply action path
        /// ITenderingService/InitSelectPeriodForAttestationModelResponse.
        /// </summary>
        [OperationContract]
        InitSelectPeriodForAttestationModelResponseMessage InitSelectPeriodForAttestationModel(InitSelectPeriodForAttestationModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSelectProcedureProfileCatalogModel; reply action path
        /// ITenderingService/InitSelectProcedureProfileCatalogModelResponse.
        /// </summary>
        [OperationContract]
        InitSelectProcedureProfileCatalogModelResponseMessage InitSelectProcedureProfileCatalogModel(InitSelectProcedureProfileCatalogModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitShowInterestModel; reply action path
        /// ITenderingService/InitShowInterestModelResponse.
        /// </summary>
        [OperationContract]
        InitShowInterestModelResponseMessage InitShowInterestModel(InitShowInterestModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitShowRequestInterestModel; reply action path
        /// ITenderingService/InitShowRequestInterestModelResponse.
        /// </summary>
        [OperationContract]
        InitShowRequestInterestModelResponseMessage InitShowRequestInterestModel(InitShowRequestInterestModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSimulateEvaluationModel; reply action path
        /// ITenderingService/InitSimulateEvaluationModelResponse.
        /// </summary>
        [OperationContract]
        InitSimulateEvaluationModelResponseMessage InitSimulateEvaluationModel(InitSimulateEvaluationModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSupplierEvaluationEditModel; reply action path
        /// ITenderingService/InitSupplierEvaluationEditModelResponse.
        /// </summary>
        [OperationContract]
        InitSupplierEvaluationEditModelResponseMessage InitSupplierEvaluationEditModel(InitSupplierEvaluationEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSupplierEvaluationManagementBulkActionModel; reply
        /// action path ITenderingService/InitSupplierEvaluationManagementBulkActionModelResponse.
        /// </summary>
        [OperationContract]
        InitSupplierEvaluationManagementBulkActionModelResponseMessage InitSupplierEvaluationManagementBulkActionModel(InitSupplierEvaluationManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSupplierEvaluationManagementModel; reply action path
        /// ITenderingService/InitSupplierEvaluationManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitSupplierEvaluationManagementModelResponseMessage InitSupplierEvaluationManagementModel(InitSupplierEvaluationManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSupplierEvaluationQuestEditModel; reply action path
        /// ITenderingService/InitSupplierEvaluationQuestEditModelResponse.
        /// </summary>
        [OperationContract]
        InitSupplierEvaluationQuestEditModelResponseMessage InitSupplierEvaluationQuestEditModel(InitSupplierEvaluationQuestEditModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSupplierEvaluationQuestManagementBulkActionModel;
        /// reply action path
        /// ITenderingService/InitSupplierEvaluationQuestManagementBulkActionModelResponse.
        /// </summary>
        [OperationContract]
        InitSupplierEvaluationQuestManagementBulkActionModelResponseMessage InitSupplierEvaluationQuestManagementBulkActionModel(InitSupplierEvaluationQuestManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSupplierEvaluationQuestManagementModel; reply action
        /// path ITenderingService/InitSupplierEvaluationQuestManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitSupplierEvaluationQuestManagementModelResponseMessage InitSupplierEvaluationQuestManagementModel(InitSupplierEvaluationQuestManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitSupplierFeedbackQuickPreviewModel; reply action path
        /// ITenderingService/InitSupplierFeedbackQuickPreviewModelResponse.
        /// </summary>
        [OperationContract]
        InitSupplierFeedbackQuickPreviewModelResponseMessage InitSupplierFeedbackQuickPreviewModel(InitSupplierFeedbackQuickPreviewModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitTenderingManagementModel; reply action path
        /// ITenderingService/InitTenderingManagementModelResponse.
        /// </summary>
        [OperationContract]
        InitTenderingManagementModelResponseMessage InitTenderingManagementModel(InitTenderingManagementModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitTimelineModel; reply action path
        /// ITenderingService/InitTimelineModelResponse.
        /// </summary>
        [OperationContract]
        InitTimelineModelResponseMessage InitTimelineModel(InitTimelineModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitTimelineWidgetModel; reply action path
        /// ITenderingService/InitTimelineWidgetModelResponse.
        /// </summary>
        [OperationContract]
        InitTimelineWidgetModelResponseMessage InitTimelineWidgetModel(InitTimelineWidgetModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWallFlowModel; reply action path
        /// ITenderingService/InitWallFlowModelResponse.
        /// </summary>
        [OperationContract]
        InitWallFlowModelResponseMessage InitWallFlowModel(InitWallFlowModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetAnnouncementsModel; reply action path
        /// ITenderingService/InitWidgetAnnouncementsModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetAnnouncementsModelResponseMessage InitWidgetAnnouncementsModel(InitWidgetAnnouncementsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetAuctionModel; reply action path
        /// ITenderingService/InitWidgetAuctionModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetAuctionModelResponseMessage InitWidgetAuctionModel(InitWidgetAuctionModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetBudgetsModel; reply action path
        /// ITenderingService/InitWidgetBudgetsModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetBudgetsModelResponseMessage InitWidgetBudgetsModel(InitWidgetBudgetsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetClarificationsModel; reply action path
        /// ITenderingService/InitWidgetClarificationsModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetClarificationsModelResponseMessage InitWidgetClarificationsModel(InitWidgetClarificationsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetContractsModel; reply action path
        /// ITenderingService/InitWidgetContractsModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetContractsModelResponseMessage InitWidgetContractsModel(InitWidgetContractsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetErrorsAndOmissionsModel; reply action path
        /// ITenderingService/InitWidgetErrorsAndOmissionsModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetErrorsAndOmissionsModelResponseMessage InitWidgetErrorsAndOmissionsModel(InitWidgetErrorsAndOmissionsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetEventsModel; reply action path
        /// ITenderingService/InitWidgetEventsModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetEventsModelResponseMessage InitWidgetEventsModel(InitWidgetEventsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetMessagesForBuyerModel; reply action path
        /// ITenderingService/InitWidgetMessagesForBuyerModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetMessagesForBuyerModelResponseMessage InitWidgetMessagesForBuyerModel(InitWidgetMessagesForBuyerModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetMessagesForSupplierModel; reply action path
        /// ITenderingService/InitWidgetMessagesForSupplierModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetMessagesForSupplierModelResponseMessage InitWidgetMessagesForSupplierModel(InitWidgetMessagesForSupplierModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetNegotiationNoticesModel; reply action path
        /// ITenderingService/InitWidgetNegotiationNoticesModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetNegotiationNoticesModelResponseMessage InitWidgetNegotiationNoticesModel(InitWidgetNegotiationNoticesModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetObjectionsModel; reply action path
        /// ITenderingService/InitWidgetObjectionsModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetObjectionsModelResponseMessage InitWidgetObjectionsModel(InitWidgetObjectionsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetOpportunityDocumentsModel; reply action path
        /// ITenderingService/InitWidgetOpportunityDocumentsModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetOpportunityDocumentsModelResponseMessage InitWidgetOpportunityDocumentsModel(InitWidgetOpportunityDocumentsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetPaidDocumentsModel; reply action path
        /// ITenderingService/InitWidgetPaidDocumentsModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetPaidDocumentsModelResponseMessage InitWidgetPaidDocumentsModel(InitWidgetPaidDocumentsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetReceiptsModel; reply action path
        /// ITenderingService/InitWidgetReceiptsModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetReceiptsModelResponseMessage InitWidgetReceiptsModel(InitWidgetReceiptsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetRepliersListModel; reply action path
        /// ITenderingService/InitWidgetRepliersListModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetRepliersListModelResponseMessage InitWidgetRepliersListModel(InitWidgetRepliersListModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetRepliesForSupplierModel; reply action path
        /// ITenderingService/InitWidgetRepliesForSupplierModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetRepliesForSupplierModelResponseMessage InitWidgetRepliesForSupplierModel(InitWidgetRepliesForSupplierModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetSupplierDocumentsModel; reply action path
        /// ITenderingService/InitWidgetSupplierDocumentsModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetSupplierDocumentsModelResponseMessage InitWidgetSupplierDocumentsModel(InitWidgetSupplierDocumentsModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetSuppliersInterestedModel; reply action path
        /// ITenderingService/InitWidgetSuppliersInterestedModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetSuppliersInterestedModelResponseMessage InitWidgetSuppliersInterestedModel(InitWidgetSuppliersInterestedModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/InitWidgetTasksModel; reply action path
        /// ITenderingService/InitWidgetTasksModelResponse.
        /// </summary>
        [OperationContract]
        InitWidgetTasksModelResponseMessage InitWidgetTasksModel(InitWidgetTasksModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/IsActionEnabledForStateByPPI; reply action path
        /// ITenderingService/IsActionEnabledForStateByPPIResponse.
        /// </summary>
        [OperationContract]
        IsActionEnabledForStateByPPIResponseMessage IsActionEnabledForStateByPPI(IsActionEnabledForStateByPPIRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/IsProcedureRequestInCloningState; reply action path
        /// ITenderingService/IsProcedureRequestInCloningStateResponse.
        /// </summary>
        [OperationContract]
        IsProcedureRequestInCloningStateResponseMessage IsProcedureRequestInCloningState(IsProcedureRequestInCloningStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/MarkComparativeAnalysisAsEdited; reply action path
        /// ITenderingService/MarkComparativeAnalysisAsEditedResponse.
        /// </summary>
        [OperationContract]
        MarkComparativeAnalysisAsEditedResponseMessage MarkComparativeAnalysisAsEdited(MarkComparativeAnalysisAsEditedRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/MoveCipheredFilesInProcedureInbox; reply action path
        /// ITenderingService/MoveCipheredFilesInProcedureInboxResponse.
        /// </summary>
        [OperationContract]
        MoveCipheredFilesInProcedureInboxResponseMessage MoveCipheredFilesInProcedureInbox(MoveCipheredFilesInProcedureInboxRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/NotifyOfPaymentDeadlineExpiration; reply action path
        /// ITenderingService/NotifyOfPaymentDeadlineExpirationResponse.
        /// </summary>
        [OperationContract]
        NotifyOfPaymentDeadlineExpirationResponseMessage NotifyOfPaymentDeadlineExpiration(NotifyOfPaymentDeadlineExpirationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/OpenInboxEnvelope; reply action path
        /// ITenderingService/OpenInboxEnvelopeResponse.
        /// </summary>
        [OperationContract]
        OpenInboxEnvelopeResponseMessage OpenInboxEnvelope(OpenInboxEnvelopeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/OpenMainFormForEdition; reply action path
        /// ITenderingService/OpenMainFormForEditionResponse.
        /// </summary>
        [OperationContract]
        OpenMainFormForEditionResponseMessage OpenMainFormForEdition(OpenMainFormForEditionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/OpenPhase; reply action path
        /// ITenderingService/OpenPhaseResponse.
        /// </summary>
        [OperationContract]
        OpenPhaseResponseMessage OpenPhase(OpenPhaseRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/OpenProcedureAssessment; reply action path
        /// ITenderingService/OpenProcedureAssessmentResponse.
        /// </summary>
        [OperationContract]
        OpenProcedureAssessmentResponseMessage OpenProcedureAssessment(OpenProcedureAssessmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/OpportunityDossierSearch; reply action path
        /// ITenderingService/OpportunityDossierSearchResponse.
        /// </summary>
        [OperationContract]
        OpportunityDossierSearchResponseMessage OpportunityDossierSearch(OpportunityDossierSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/OpportunityDossierWorkAreaCreateGeneralMessage; reply
        /// action path ITenderingService/OpportunityDossierWorkAreaCreateGeneralMessageResponse.
        /// </summary>
        [OperationContract]
        OpportunityDossierWorkAreaCreateGeneralMessageResponseMessage OpportunityDossierWorkAreaCreateGeneralMessage(OpportunityDossierWorkAreaCreateGeneralMessageRequestMessage request);

        /// <summary>
        /// Ordinal ordering puts this name before PartyPersist, because 'L' sorts before 'a'.
        /// Action path ITenderingService/PLACERequestIntegrationFinish; reply action path
        /// ITenderingService/PLACERequestIntegrationFinishResponse.
        /// </summary>
        [OperationContract]
        PLACERequestIntegrationFinishResponseMessage PLACERequestIntegrationFinish(PLACERequestIntegrationFinishRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/PartyPersist; reply action path
        /// ITenderingService/PartyPersistResponse.
        /// </summary>
        [OperationContract]
        PartyPersistResponseMessage PartyPersist(PartyPersistRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/PreparePhaseToOpen; reply action path
        /// ITenderingService/PreparePhaseToOpenResponse.
        /// </summary>
        [OperationContract]
        PreparePhaseToOpenResponseMessage PreparePhaseToOpen(PreparePhaseToOpenRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/PrintReceiptPdf; reply action path
        /// ITenderingService/PrintReceiptPdfResponse.
        /// </summary>
        [OperationContract]
        PrintReceiptPdfResponseMessage PrintReceiptPdf(PrintReceiptPdfRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ProcedureAssessmentPrintReport; reply action path
        /// ITenderingService/ProcedureAssessmentPrintReportResponse.
        /// </summary>
        [OperationContract]
        ProcedureAssessmentPrintReportResponseMessage ProcedureAssessmentPrintReport(ProcedureAssessmentPrintReportRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ProcedureInboxBase; reply action path
        /// ITenderingService/ProcedureInboxBaseResponse.
        /// </summary>
        [OperationContract]
        ProcedureInboxBaseResponseMessage ProcedureInboxBase(ProcedureInboxBaseRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ProcedureInboxNextPhase; reply action path
        /// ITenderingService/ProcedureInboxNextPhaseResponse.
        /// </summary>
        [OperationContract]
        ProcedureInboxNextPhaseResponseMessage ProcedureInboxNextPhase(ProcedureInboxNextPhaseRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ProcedureReplyCounterProposalChangeState; reply action
        /// path ITenderingService/ProcedureReplyCounterProposalChangeStateResponse.
        /// </summary>
        [OperationContract]
        ProcedureReplyCounterProposalChangeStateResponseMessage ProcedureReplyCounterProposalChangeState(ProcedureReplyCounterProposalChangeStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ProcedureReplyImportPriceList; reply action path
        /// ITenderingService/ProcedureReplyImportPriceListResponse.
        /// </summary>
        [OperationContract]
        ProcedureReplyImportPriceListResponseMessage ProcedureReplyImportPriceList(ProcedureReplyImportPriceListRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ProcedureReplyIndexedSearch; reply action path
        /// ITenderingService/ProcedureReplyIndexedSearchResponse.
        /// </summary>
        [OperationContract]
        ProcedureReplyIndexedSearchResponseMessage ProcedureReplyIndexedSearch(ProcedureReplyIndexedSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ProcedureReplyReceiptEmited; reply action path
        /// ITenderingService/ProcedureReplyReceiptEmitedResponse.
        /// </summary>
        [OperationContract]
        ProcedureReplyReceiptEmitedResponseMessage ProcedureReplyReceiptEmited(ProcedureReplyReceiptEmitedRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ProcedureRequestPrintReport; reply action path
        /// ITenderingService/ProcedureRequestPrintReportResponse.
        /// </summary>
        [OperationContract]
        ProcedureRequestPrintReportResponseMessage ProcedureRequestPrintReport(ProcedureRequestPrintReportRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ProcedureRequestSearch; reply action path
        /// ITenderingService/ProcedureRequestSearchResponse.
        /// </summary>
        [OperationContract]
        ProcedureRequestSearchResponseMessage ProcedureRequestSearch(ProcedureRequestSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ProcessContractDateEvents; reply action path
        /// ITenderingService/ProcessContractDateEventsResponse.
        /// </summary>
        [OperationContract]
        ProcessContractDateEventsResponseMessage ProcessContractDateEvents(ProcessContractDateEventsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ProcessContractModificationDateEvents; reply action path
        /// ITenderingService/ProcessContractModificationDateEventsResponse.
        /// </summary>
        [OperationContract]
        ProcessContractModificationDateEventsResponseMessage ProcessContractModificationDateEvents(ProcessContractModificationDateEventsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ProcessDateEvents; reply action path
        /// ITenderingService/ProcessDateEventsResponse.
        /// </summary>
        [OperationContract]
        ProcessDateEventsResponseMessage ProcessDateEvents(ProcessDateEventsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ProcurementContractChangeStateNotEditable; reply action
        /// path ITenderingService/ProcurementContractChangeStateNotEditableResponse.
        /// </summary>
        [OperationContract]
        ProcurementContractChangeStateNotEditableResponseMessage ProcurementContractChangeStateNotEditable(ProcurementContractChangeStateNotEditableRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/PublicOperationRidesSearch; reply action path
        /// ITenderingService/PublicOperationRidesSearchResponse.
        /// </summary>
        [OperationContract]
        PublicOperationRidesSearchResponseMessage PublicOperationRidesSearch(PublicOperationRidesSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/PublishBiddersList; reply action path
        /// ITenderingService/PublishBiddersListResponse.
        /// </summary>
        [OperationContract]
        PublishBiddersListResponseMessage PublishBiddersList(PublishBiddersListRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/PublishNegotiationRequest; reply action path
        /// ITenderingService/PublishNegotiationRequestResponse.
        /// </summary>
        [OperationContract]
        PublishNegotiationRequestResponseMessage PublishNegotiationRequest(PublishNegotiationRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/PublishProcedureRequest; reply action path
        /// ITenderingService/PublishProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        PublishProcedureRequestResponseMessage PublishProcedureRequest(PublishProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/PublishRepliesList; reply action path
        /// ITenderingService/PublishRepliesListResponse.
        /// </summary>
        [OperationContract]
        PublishRepliesListResponseMessage PublishRepliesList(PublishRepliesListRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RaiseMessageEvents; reply action path
        /// ITenderingService/RaiseMessageEventsResponse.
        /// </summary>
        [OperationContract]
        RaiseMessageEventsResponseMessage RaiseMessageEvents(RaiseMessageEventsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReadyToOpenPhase; reply action path
        /// ITenderingService/ReadyToOpenPhaseResponse.
        /// </summary>
        [OperationContract]
        ReadyToOpenPhaseResponseMessage ReadyToOpenPhase(ReadyToOpenPhaseRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReceiptIndexedSearch; reply action path
        /// ITenderingService/ReceiptIndexedSearchResponse.
        /// </summary>
        [OperationContract]
        ReceiptIndexedSearchResponseMessage ReceiptIndexedSearch(ReceiptIndexedSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReceivingOffers; reply action path
        /// ITenderingService/ReceivingOffersResponse.
        /// </summary>
        [OperationContract]
        ReceivingOffersResponseMessage ReceivingOffers(ReceivingOffersRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RegisterEnvelopeAcceptance; reply action path
        /// ITenderingService/RegisterEnvelopeAcceptanceResponse.
        /// </summary>
        [OperationContract]
        RegisterEnvelopeAcceptanceResponseMessage RegisterEnvelopeAcceptance(RegisterEnvelopeAcceptanceRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RegisterLotAcceptance; reply action path
        /// ITenderingService/RegisterLotAcceptanceResponse.
        /// </summary>
        [OperationContract]
        RegisterLotAcceptanceResponseMessage RegisterLotAcceptance(RegisterLotAcceptanceRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RegisterNegotiationInvitationDecision; reply action path
        /// ITenderingService/RegisterNegotiationInvitationDecisionResponse.
        /// </summary>
        [OperationContract]
        RegisterNegotiationInvitationDecisionResponseMessage RegisterNegotiationInvitationDecision(RegisterNegotiationInvitationDecisionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RegisterRequestDocumentDownloaded; reply action path
        /// ITenderingService/RegisterRequestDocumentDownloadedResponse.
        /// </summary>
        [OperationContract]
        RegisterRequestDocumentDownloadedResponseMessage RegisterRequestDocumentDownloaded(RegisterRequestDocumentDownloadedRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RegisterToReply; reply action path
        /// ITenderingService/RegisterToReplyResponse.
        /// </summary>
        [OperationContract]
        RegisterToReplyResponseMessage RegisterToReply(RegisterToReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RejectPartialReplyAnalysis; reply action path
        /// ITenderingService/RejectPartialReplyAnalysisResponse.
        /// </summary>
        [OperationContract]
        RejectPartialReplyAnalysisResponseMessage RejectPartialReplyAnalysis(RejectPartialReplyAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveAllInviteesByCategoryMatch; reply action path
        /// ITenderingService/RemoveAllInviteesByCategoryMatchResponse.
        /// </summary>
        [OperationContract]
        RemoveAllInviteesByCategoryMatchResponseMessage RemoveAllInviteesByCategoryMatch(RemoveAllInviteesByCategoryMatchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveBillOfQuantitiesAwardItems; reply action path
        /// ITenderingService/RemoveBillOfQuantitiesAwardItemsResponse.
        /// </summary>
        [OperationContract]
        RemoveBillOfQuantitiesAwardItemsResponseMessage RemoveBillOfQuantitiesAwardItems(RemoveBillOfQuantitiesAwardItemsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveCategoriesFromInvitation; reply action path
        /// ITenderingService/RemoveCategoriesFromInvitationResponse.
        /// </summary>
        [OperationContract]
        RemoveCategoriesFromInvitationResponseMessage RemoveCategoriesFromInvitation(RemoveCategoriesFromInvitationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveComparativeAnalysisItem; reply action path
        /// ITenderingService/RemoveComparativeAnalysisItemResponse.
        /// </summary>
        [OperationContract]
        RemoveComparativeAnalysisItemResponseMessage RemoveComparativeAnalysisItem(RemoveComparativeAnalysisItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveContentFromRequestEnvelope; reply action path
        /// ITenderingService/RemoveContentFromRequestEnvelopeResponse.
        /// </summary>
        [OperationContract]
        RemoveContentFromRequestEnvelopeResponseMessage RemoveContentFromRequestEnvelope(RemoveContentFromRequestEnvelopeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveContractDocuments; reply action path
        /// ITenderingService/RemoveContractDocumentsResponse.
        /// </summary>
        [OperationContract]
        RemoveContractDocumentsResponseMessage RemoveContractDocuments(RemoveContractDocumentsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveContractingAuthoritiesFromBuyerCatalog; reply action
        /// path ITenderingService/RemoveContractingAuthoritiesFromBuyerCatalogResponse.
        /// </summary>
        [OperationContract]
        RemoveContractingAuthoritiesFromBuyerCatalogResponseMessage RemoveContractingAuthoritiesFromBuyerCatalog(RemoveContractingAuthoritiesFromBuyerCatalogRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveDocumentGroupPlace; reply action path
        /// ITenderingService/RemoveDocumentGroupPlaceResponse.
        /// </summary>
        [OperationContract]
        RemoveDocumentGroupPlaceResponseMessage RemoveDocumentGroupPlace(RemoveDocumentGroupPlaceRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveDocumentsFromBuyerCatalog; reply action path
        /// ITenderingService/RemoveDocumentsFromBuyerCatalogResponse.
        /// </summary>
        [OperationContract]
        RemoveDocumentsFromBuyerCatalogResponseMessage RemoveDocumentsFromBuyerCatalog(RemoveDocumentsFromBuyerCatalogRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveDocumentsFromBuyerDossier; reply action path
        /// ITenderingService/RemoveDocumentsFromBuyerDossierResponse.
        /// </summary>
        [OperationContract]
        RemoveDocumentsFromBuyerDossierResponseMessage RemoveDocumentsFromBuyerDossier(RemoveDocumentsFromBuyerDossierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveEnvelopeFromRequest; reply action path
        /// ITenderingService/RemoveEnvelopeFromRequestResponse.
        /// </summary>
        [OperationContract]
        RemoveEnvelopeFromRequestResponseMessage RemoveEnvelopeFromRequest(RemoveEnvelopeFromRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveEvaluationConfigCriterion; reply action path
        /// ITenderingService/RemoveEvaluationConfigCriterionResponse.
        /// </summary>
        [OperationContract]
        RemoveEvaluationConfigCriterionResponseMessage RemoveEvaluationConfigCriterion(RemoveEvaluationConfigCriterionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveEvaluationConfigItem; reply action path
        /// ITenderingService/RemoveEvaluationConfigItemResponse.
        /// </summary>
        [OperationContract]
        RemoveEvaluationConfigItemResponseMessage RemoveEvaluationConfigItem(RemoveEvaluationConfigItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveFinalReportDocuments; reply action path
        /// ITenderingService/RemoveFinalReportDocumentsResponse.
        /// </summary>
        [OperationContract]
        RemoveFinalReportDocumentsResponseMessage RemoveFinalReportDocuments(RemoveFinalReportDocumentsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveInvitationsFromRequest; reply action path
        /// ITenderingService/RemoveInvitationsFromRequestResponse.
        /// </summary>
        [OperationContract]
        RemoveInvitationsFromRequestResponseMessage RemoveInvitationsFromRequest(RemoveInvitationsFromRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveLotsFromAmendment; reply action path
        /// ITenderingService/RemoveLotsFromAmendmentResponse.
        /// </summary>
        [OperationContract]
        RemoveLotsFromAmendmentResponseMessage RemoveLotsFromAmendment(RemoveLotsFromAmendmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveLotsFromBuyerCatalog; reply action path
        /// ITenderingService/RemoveLotsFromBuyerCatalogResponse.
        /// </summary>
        [OperationContract]
        RemoveLotsFromBuyerCatalogResponseMessage RemoveLotsFromBuyerCatalog(RemoveLotsFromBuyerCatalogRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveLotsFromProcedureRequest; reply action path
        /// ITenderingService/RemoveLotsFromProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        RemoveLotsFromProcedureRequestResponseMessage RemoveLotsFromProcedureRequest(RemoveLotsFromProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveNonComplianceFromAwardQualificationItem; reply
        /// action path ITenderingService/RemoveNonComplianceFromAwardQualificationItemResponse.
        /// </summary>
        [OperationContract]
        RemoveNonComplianceFromAwardQualificationItemResponseMessage RemoveNonComplianceFromAwardQualificationItem(RemoveNonComplianceFromAwardQualificationItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveNonComplianceFromProcedureInboxEnvelope; reply
        /// action path ITenderingService/RemoveNonComplianceFromProcedureInboxEnvelopeResponse.
        /// </summary>
        [OperationContract]
        RemoveNonComplianceFromProcedureInboxEnvelopeResponseMessage RemoveNonComplianceFromProcedureInboxEnvelope(RemoveNonComplianceFromProcedureInboxEnvelopeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveNoteFromAwardQualificationItem; reply action path
        /// ITenderingService/RemoveNoteFromAwardQualificationItemResponse.
        /// </summary>
        [OperationContract]
        RemoveNoteFromAwardQualificationItemResponseMessage RemoveNoteFromAwardQualificationItem(RemoveNoteFromAwardQualificationItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveNoteFromProcedureInboxEnvelope; reply action path
        /// ITenderingService/RemoveNoteFromProcedureInboxEnvelopeResponse.
        /// </summary>
        [OperationContract]
        RemoveNoteFromProcedureInboxEnvelopeResponseMessage RemoveNoteFromProcedureInboxEnvelope(RemoveNoteFromProcedureInboxEnvelopeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveOtherDocumentsFromContract; reply action path
        /// ITenderingService/RemoveOtherDocumentsFromContractResponse.
        /// </summary>
        [OperationContract]
        RemoveOtherDocumentsFromContractResponseMessage RemoveOtherDocumentsFromContract(RemoveOtherDocumentsFromContractRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveOtherDocumentsFromRequest; reply action path
        /// ITenderingService/RemoveOtherDocumentsFromRequestResponse.
        /// </summary>
        [OperationContract]
        RemoveOtherDocumentsFromRequestResponseMessage RemoveOtherDocumentsFromRequest(RemoveOtherDocumentsFromRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemovePhaseFromRequest; reply action path
        /// ITenderingService/RemovePhaseFromRequestResponse.
        /// </summary>
        [OperationContract]
        RemovePhaseFromRequestResponseMessage RemovePhaseFromRequest(RemovePhaseFromRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemovePreliminaryReportDocuments; reply action path
        /// ITenderingService/RemovePreliminaryReportDocumentsResponse.
        /// </summary>
        [OperationContract]
        RemovePreliminaryReportDocumentsResponseMessage RemovePreliminaryReportDocuments(RemovePreliminaryReportDocumentsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveProcedureReplies; reply action path
        /// ITenderingService/RemoveProcedureRepliesResponse.
        /// </summary>
        [OperationContract]
        RemoveProcedureRepliesResponseMessage RemoveProcedureReplies(RemoveProcedureRepliesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveProcedureReply; reply action path
        /// ITenderingService/RemoveProcedureReplyResponse.
        /// </summary>
        [OperationContract]
        RemoveProcedureReplyResponseMessage RemoveProcedureReply(RemoveProcedureReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveRuleFromEvaluationConfigItem; reply action path
        /// ITenderingService/RemoveRuleFromEvaluationConfigItemResponse.
        /// </summary>
        [OperationContract]
        RemoveRuleFromEvaluationConfigItemResponseMessage RemoveRuleFromEvaluationConfigItem(RemoveRuleFromEvaluationConfigItemRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveSuppliersFromBuyerCatalog; reply action path
        /// ITenderingService/RemoveSuppliersFromBuyerCatalogResponse.
        /// </summary>
        [OperationContract]
        RemoveSuppliersFromBuyerCatalogResponseMessage RemoveSuppliersFromBuyerCatalog(RemoveSuppliersFromBuyerCatalogRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RemoveWarrantyDocuments; reply action path
        /// ITenderingService/RemoveWarrantyDocumentsResponse.
        /// </summary>
        [OperationContract]
        RemoveWarrantyDocumentsResponseMessage RemoveWarrantyDocuments(RemoveWarrantyDocumentsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RepairMainform; reply action path
        /// ITenderingService/RepairMainformResponse.
        /// </summary>
        [OperationContract]
        RepairMainformResponseMessage RepairMainform(RepairMainformRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReplyAnalysisChangeDocumentConfidentiality; reply action
        /// path ITenderingService/ReplyAnalysisChangeDocumentConfidentialityResponse.
        /// </summary>
        [OperationContract]
        ReplyAnalysisChangeDocumentConfidentialityResponseMessage ReplyAnalysisChangeDocumentConfidentiality(ReplyAnalysisChangeDocumentConfidentialityRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReplyAnalysisIndexedSearch; reply action path
        /// ITenderingService/ReplyAnalysisIndexedSearchResponse.
        /// </summary>
        [OperationContract]
        ReplyAnalysisIndexedSearchResponseMessage ReplyAnalysisIndexedSearch(ReplyAnalysisIndexedSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReplyAnalysisLoadDataSheet; reply action path
        /// ITenderingService/ReplyAnalysisLoadDataSheetResponse.
        /// </summary>
        [OperationContract]
        ReplyAnalysisLoadDataSheetResponseMessage ReplyAnalysisLoadDataSheet(ReplyAnalysisLoadDataSheetRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReplyAssessmentPrintReport; reply action path
        /// ITenderingService/ReplyAssessmentPrintReportResponse.
        /// </summary>
        [OperationContract]
        ReplyAssessmentPrintReportResponseMessage ReplyAssessmentPrintReport(ReplyAssessmentPrintReportRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReplyEnvelopeChangeDocumentConfidentiality; reply action
        /// path ITenderingService/ReplyEnvelopeChangeDocumentConfidentialityResponse.
        /// </summary>
        [OperationContract]
        ReplyEnvelopeChangeDocumentConfidentialityResponseMessage ReplyEnvelopeChangeDocumentConfidentiality(ReplyEnvelopeChangeDocumentConfidentialityRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReplyEnvelopeDocumentUploaded; reply action path
        /// ITenderingService/ReplyEnvelopeDocumentUploadedResponse.
        /// </summary>
        [OperationContract]
        ReplyEnvelopeDocumentUploadedResponseMessage ReplyEnvelopeDocumentUploaded(ReplyEnvelopeDocumentUploadedRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReplyEnvelopeDocumentsRemoved; reply action path
        /// ITenderingService/ReplyEnvelopeDocumentsRemovedResponse.
        /// </summary>
        [OperationContract]
        ReplyEnvelopeDocumentsRemovedResponseMessage ReplyEnvelopeDocumentsRemoved(ReplyEnvelopeDocumentsRemovedRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReplyEnvelopeNewDocumentUploaded; reply action path
        /// ITenderingService/ReplyEnvelopeNewDocumentUploadedResponse.
        /// </summary>
        [OperationContract]
        ReplyEnvelopeNewDocumentUploadedResponseMessage ReplyEnvelopeNewDocumentUploaded(ReplyEnvelopeNewDocumentUploadedRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReplyEnvelopeRemoveDocument; reply action path
        /// ITenderingService/ReplyEnvelopeRemoveDocumentResponse.
        /// </summary>
        [OperationContract]
        ReplyEnvelopeRemoveDocumentResponseMessage ReplyEnvelopeRemoveDocument(ReplyEnvelopeRemoveDocumentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReplyExport; reply action path
        /// ITenderingService/ReplyExportResponse.
        /// </summary>
        [OperationContract]
        ReplyExportResponseMessage ReplyExport(ReplyExportRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ReplyImport; reply action path
        /// ITenderingService/ReplyImportResponse.
        /// </summary>
        [OperationContract]
        ReplyImportResponseMessage ReplyImport(ReplyImportRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RequestAmendmentIndexedSearch; reply action path
        /// ITenderingService/RequestAmendmentIndexedSearchResponse.
        /// </summary>
        [OperationContract]
        RequestAmendmentIndexedSearchResponseMessage RequestAmendmentIndexedSearch(RequestAmendmentIndexedSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RequestExport; reply action path
        /// ITenderingService/RequestExportResponse.
        /// </summary>
        [OperationContract]
        RequestExportResponseMessage RequestExport(RequestExportRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RequestImport; reply action path
        /// ITenderingService/RequestImportResponse.
        /// </summary>
        [OperationContract]
        RequestImportResponseMessage RequestImport(RequestImportRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RequestViewNotifyBidders; reply action path
        /// ITenderingService/RequestViewNotifyBiddersResponse.
        /// </summary>
        [OperationContract]
        RequestViewNotifyBiddersResponseMessage RequestViewNotifyBidders(RequestViewNotifyBiddersRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RescheduleTerminateRepliesReception; reply action path
        /// ITenderingService/RescheduleTerminateRepliesReceptionResponse.
        /// </summary>
        [OperationContract]
        RescheduleTerminateRepliesReceptionResponseMessage RescheduleTerminateRepliesReception(RescheduleTerminateRepliesReceptionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RetryOpenPhase; reply action path
        /// ITenderingService/RetryOpenPhaseResponse.
        /// </summary>
        [OperationContract]
        RetryOpenPhaseResponseMessage RetryOpenPhase(RetryOpenPhaseRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/RidesSearch; reply action path
        /// ITenderingService/RidesSearchResponse.
        /// </summary>
        [OperationContract]
        RidesSearchResponseMessage RidesSearch(RidesSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveAndPublishNegotiationRequest; reply action path
        /// ITenderingService/SaveAndPublishNegotiationRequestResponse.
        /// </summary>
        [OperationContract]
        SaveAndPublishNegotiationRequestResponseMessage SaveAndPublishNegotiationRequest(SaveAndPublishNegotiationRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveAndPublishProcedureRequest; reply action path
        /// ITenderingService/SaveAndPublishProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        SaveAndPublishProcedureRequestResponseMessage SaveAndPublishProcedureRequest(SaveAndPublishProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveAssociatedBuyerDossierPAA; reply action path
        /// ITenderingService/SaveAssociatedBuyerDossierPAAResponse.
        /// </summary>
        [OperationContract]
        SaveAssociatedBuyerDossierPAAResponseMessage SaveAssociatedBuyerDossierPAA(SaveAssociatedBuyerDossierPAARequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveAward; reply action path
        /// ITenderingService/SaveAwardResponse.
        /// </summary>
        [OperationContract]
        SaveAwardResponseMessage SaveAward(SaveAwardRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveBuyerDossier; reply action path
        /// ITenderingService/SaveBuyerDossierResponse.
        /// </summary>
        [OperationContract]
        SaveBuyerDossierResponseMessage SaveBuyerDossier(SaveBuyerDossierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveCatalogSupplierReplyData; reply action path
        /// ITenderingService/SaveCatalogSupplierReplyDataResponse.
        /// </summary>
        [OperationContract]
        SaveCatalogSupplierReplyDataResponseMessage SaveCatalogSupplierReplyData(SaveCatalogSupplierReplyDataRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveComparativeAnalysis; reply action path
        /// ITenderingService/SaveComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        SaveComparativeAnalysisResponseMessage SaveComparativeAnalysis(SaveComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveComparativeEvaluation; reply action path
        /// ITenderingService/SaveComparativeEvaluationResponse.
        /// </summary>
        [OperationContract]
        SaveComparativeEvaluationResponseMessage SaveComparativeEvaluation(SaveComparativeEvaluationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveContractNoticeAccessList; reply action path
        /// ITenderingService/SaveContractNoticeAccessListResponse.
        /// </summary>
        [OperationContract]
        SaveContractNoticeAccessListResponseMessage SaveContractNoticeAccessList(SaveContractNoticeAccessListRequestMessage request);

        /// <summary>
        /// This action is a prefix of the one for SaveEvalSystemCriterionAssociatedQuestion; since
        /// actions are compared whole, each request still reaches only its own operation. Action
        /// path ITenderingService/SaveEvalSystemCriterion; reply action path
        /// ITenderingService/SaveEvalSystemCriterionResponse.
        /// </summary>
        [OperationContract]
        SaveEvalSystemCriterionResponseMessage SaveEvalSystemCriterion(SaveEvalSystemCriterionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveEvalSystemCriterionAssociatedQuestion; reply action
        /// path ITenderingService/SaveEvalSystemCriterionAssociatedQuestionResponse.
        /// </summary>
        [OperationContract]
        SaveEvalSystemCriterionAssociatedQuestionResponseMessage SaveEvalSystemCriterionAssociatedQuestion(SaveEvalSystemCriterionAssociatedQuestionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveEvaluationCriteriaViewModel; reply action path
        /// ITenderingService/SaveEvaluationCriteriaViewModelResponse.
        /// </summary>
        [OperationContract]
        SaveEvaluationCriteriaViewModelResponseMessage SaveEvaluationCriteriaViewModel(SaveEvaluationCriteriaViewModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveEvaluationSheet; reply action path
        /// ITenderingService/SaveEvaluationSheetResponse.
        /// </summary>
        [OperationContract]
        SaveEvaluationSheetResponseMessage SaveEvaluationSheet(SaveEvaluationSheetRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveEvaluationVariablesValues; reply action path
        /// ITenderingService/SaveEvaluationVariablesValuesResponse.
        /// </summary>
        [OperationContract]
        SaveEvaluationVariablesValuesResponseMessage SaveEvaluationVariablesValues(SaveEvaluationVariablesValuesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveInvitationConfig; reply action path
        /// ITenderingService/SaveInvitationConfigResponse.
        /// </summary>
        [OperationContract]
        SaveInvitationConfigResponseMessage SaveInvitationConfig(SaveInvitationConfigRequestMessage request);

        /// <summary>
        /// The method name is the operation name letter for letter, so callers must use it exactly
        /// as written here. Action path ITenderingService/SaveInvitationConfigPartiallly; reply
        /// action path ITenderingService/SaveInvitationConfigPartialllyResponse.
        /// </summary>
        [OperationContract]
        SaveInvitationConfigPartialllyResponseMessage SaveInvitationConfigPartiallly(SaveInvitationConfigPartialllyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveLotForBuyerCatalog; reply action path
        /// ITenderingService/SaveLotForBuyerCatalogResponse.
        /// </summary>
        [OperationContract]
        SaveLotForBuyerCatalogResponseMessage SaveLotForBuyerCatalog(SaveLotForBuyerCatalogRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveLotViewModel; reply action path
        /// ITenderingService/SaveLotViewModelResponse.
        /// </summary>
        [OperationContract]
        SaveLotViewModelResponseMessage SaveLotViewModel(SaveLotViewModelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveNegotiationReply; reply action path
        /// ITenderingService/SaveNegotiationReplyResponse.
        /// </summary>
        [OperationContract]
        SaveNegotiationReplyResponseMessage SaveNegotiationReply(SaveNegotiationReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveNegotiationRequest; reply action path
        /// ITenderingService/SaveNegotiationRequestResponse.
        /// </summary>
        [OperationContract]
        SaveNegotiationRequestResponseMessage SaveNegotiationRequest(SaveNegotiationRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveProcedure; reply action path
        /// ITenderingService/SaveProcedureResponse.
        /// </summary>
        [OperationContract]
        SaveProcedureResponseMessage SaveProcedure(SaveProcedureRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveProcedureEventsSubscription; reply action path
        /// ITenderingService/SaveProcedureEventsSubscriptionResponse.
        /// </summary>
        [OperationContract]
        SaveProcedureEventsSubscriptionResponseMessage SaveProcedureEventsSubscription(SaveProcedureEventsSubscriptionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveProcedureInterestedListToPublish; reply action path
        /// ITenderingService/SaveProcedureInterestedListToPublishResponse.
        /// </summary>
        [OperationContract]
        SaveProcedureInterestedListToPublishResponseMessage SaveProcedureInterestedListToPublish(SaveProcedureInterestedListToPublishRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveProcedureReply; reply action path
        /// ITenderingService/SaveProcedureReplyResponse.
        /// </summary>
        [OperationContract]
        SaveProcedureReplyResponseMessage SaveProcedureReply(SaveProcedureReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveProcedureRequest; reply action path
        /// ITenderingService/SaveProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        SaveProcedureRequestResponseMessage SaveProcedureRequest(SaveProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveProcurementContract; reply action path
        /// ITenderingService/SaveProcurementContractResponse.
        /// </summary>
        [OperationContract]
        SaveProcurementContractResponseMessage SaveProcurementContract(SaveProcurementContractRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveProcurementContratModification; reply action path
        /// ITenderingService/SaveProcurementContratModificationResponse.
        /// </summary>
        [OperationContract]
        SaveProcurementContratModificationResponseMessage SaveProcurementContratModification(SaveProcurementContratModificationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveReplyAnalysis; reply action path
        /// ITenderingService/SaveReplyAnalysisResponse.
        /// </summary>
        [OperationContract]
        SaveReplyAnalysisResponseMessage SaveReplyAnalysis(SaveReplyAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveReplyAssessment; reply action path
        /// ITenderingService/SaveReplyAssessmentResponse.
        /// </summary>
        [OperationContract]
        SaveReplyAssessmentResponseMessage SaveReplyAssessment(SaveReplyAssessmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveReplyEvaluation; reply action path
        /// ITenderingService/SaveReplyEvaluationResponse.
        /// </summary>
        [OperationContract]
        SaveReplyEvaluationResponseMessage SaveReplyEvaluation(SaveReplyEvaluationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveRideInMarketplace; reply action path
        /// ITenderingService/SaveRideInMarketplaceResponse.
        /// </summary>
        [OperationContract]
        SaveRideInMarketplaceResponseMessage SaveRideInMarketplace(SaveRideInMarketplaceRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveSupplierEvaluation; reply action path
        /// ITenderingService/SaveSupplierEvaluationResponse.
        /// </summary>
        [OperationContract]
        SaveSupplierEvaluationResponseMessage SaveSupplierEvaluation(SaveSupplierEvaluationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveSupplierEvaluationQuest; reply action path
        /// ITenderingService/SaveSupplierEvaluationQuestResponse.
        /// </summary>
        [OperationContract]
        SaveSupplierEvaluationQuestResponseMessage SaveSupplierEvaluationQuest(SaveSupplierEvaluationQuestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SaveVariables; reply action path
        /// ITenderingService/SaveVariablesResponse.
        /// </summary>
        [OperationContract]
        SaveVariablesResponseMessage SaveVariables(SaveVariablesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SelectEnvelopesToOpeningPhase; reply action path
        /// ITenderingService/SelectEnvelopesToOpeningPhaseResponse.
        /// </summary>
        [OperationContract]
        SelectEnvelopesToOpeningPhaseResponseMessage SelectEnvelopesToOpeningPhase(SelectEnvelopesToOpeningPhaseRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SendAssessmentReportToSuppliers; reply action path
        /// ITenderingService/SendAssessmentReportToSuppliersResponse.
        /// </summary>
        [OperationContract]
        SendAssessmentReportToSuppliersResponseMessage SendAssessmentReportToSuppliers(SendAssessmentReportToSuppliersRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SendAwardReportToParticipants; reply action path
        /// ITenderingService/SendAwardReportToParticipantsResponse.
        /// </summary>
        [OperationContract]
        SendAwardReportToParticipantsResponseMessage SendAwardReportToParticipants(SendAwardReportToParticipantsRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SendPackagesToProcedureInbox; reply action path
        /// ITenderingService/SendPackagesToProcedureInboxResponse.
        /// </summary>
        [OperationContract]
        SendPackagesToProcedureInboxResponseMessage SendPackagesToProcedureInbox(SendPackagesToProcedureInboxRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ShowInterestOnProcedure; reply action path
        /// ITenderingService/ShowInterestOnProcedureResponse.
        /// </summary>
        [OperationContract]
        ShowInterestOnProcedureResponseMessage ShowInterestOnProcedure(ShowInterestOnProcedureRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SolvelinBiddersListExport; reply action path
        /// ITenderingService/SolvelinBiddersListExportResponse.
        /// </summary>
        [OperationContract]
        SolvelinBiddersListExportResponseMessage SolvelinBiddersListExport(SolvelinBiddersListExportRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/StartExecutionProcurementContract; reply action path
        /// ITenderingService/StartExecutionProcurementContractResponse.
        /// </summary>
        [OperationContract]
        StartExecutionProcurementContractResponseMessage StartExecutionProcurementContract(StartExecutionProcurementContractRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SubmitCounterProposal; reply action path
        /// ITenderingService/SubmitCounterProposalResponse.
        /// </summary>
        [OperationContract]
        SubmitCounterProposalResponseMessage SubmitCounterProposal(SubmitCounterProposalRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SubmitDeliveryPanel; reply action path
        /// ITenderingService/SubmitDeliveryPanelResponse.
        /// </summary>
        [OperationContract]
        SubmitDeliveryPanelResponseMessage SubmitDeliveryPanel(SubmitDeliveryPanelRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SubmitNegotiationReply; reply action path
        /// ITenderingService/SubmitNegotiationReplyResponse.
        /// </summary>
        [OperationContract]
        SubmitNegotiationReplyResponseMessage SubmitNegotiationReply(SubmitNegotiationReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SubmitObjectionReply; reply action path
        /// ITenderingService/SubmitObjectionReplyResponse.
        /// </summary>
        [OperationContract]
        SubmitObjectionReplyResponseMessage SubmitObjectionReply(SubmitObjectionReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SubmitProcedureReply; reply action path
        /// ITenderingService/SubmitProcedureReplyResponse.
        /// </summary>
        [OperationContract]
        SubmitProcedureReplyResponseMessage SubmitProcedureReply(SubmitProcedureReplyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SupplierEvaluationIndexedSearch; reply action path
        /// ITenderingService/SupplierEvaluationIndexedSearchResponse.
        /// </summary>
        [OperationContract]
        SupplierEvaluationIndexedSearchResponseMessage SupplierEvaluationIndexedSearch(SupplierEvaluationIndexedSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SupplierEvaluationQuestIndexedSearch; reply action path
        /// ITenderingService/SupplierEvaluationQuestIndexedSearchResponse.
        /// </summary>
        [OperationContract]
        SupplierEvaluationQuestIndexedSearchResponseMessage SupplierEvaluationQuestIndexedSearch(SupplierEvaluationQuestIndexedSearchRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SupplierFaxPrint; reply action path
        /// ITenderingService/SupplierFaxPrintResponse.
        /// </summary>
        [OperationContract]
        SupplierFaxPrintResponseMessage SupplierFaxPrint(SupplierFaxPrintRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SupplierNegotiationApproval; reply action path
        /// ITenderingService/SupplierNegotiationApprovalResponse.
        /// </summary>
        [OperationContract]
        SupplierNegotiationApprovalResponseMessage SupplierNegotiationApproval(SupplierNegotiationApprovalRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SuspendProcedureRequest; reply action path
        /// ITenderingService/SuspendProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        SuspendProcedureRequestResponseMessage SuspendProcedureRequest(SuspendProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SuspendUnsuspendActionSchedules; reply action path
        /// ITenderingService/SuspendUnsuspendActionSchedulesResponse.
        /// </summary>
        [OperationContract]
        SuspendUnsuspendActionSchedulesResponseMessage SuspendUnsuspendActionSchedules(SuspendUnsuspendActionSchedulesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/SwitchProcedureRequestCatalog; reply action path
        /// ITenderingService/SwitchProcedureRequestCatalogResponse.
        /// </summary>
        [OperationContract]
        SwitchProcedureRequestCatalogResponseMessage SwitchProcedureRequestCatalog(SwitchProcedureRequestCatalogRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ToggleAttestationDocument; reply action path
        /// ITenderingService/ToggleAttestationDocumentResponse.
        /// </summary>
        [OperationContract]
        ToggleAttestationDocumentResponseMessage ToggleAttestationDocument(ToggleAttestationDocumentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UndoCancelContractDocumentAmendment; reply action path
        /// ITenderingService/UndoCancelContractDocumentAmendmentResponse.
        /// </summary>
        [OperationContract]
        UndoCancelContractDocumentAmendmentResponseMessage UndoCancelContractDocumentAmendment(UndoCancelContractDocumentAmendmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UndoCancelWarrantyDocumentAmendment; reply action path
        /// ITenderingService/UndoCancelWarrantyDocumentAmendmentResponse.
        /// </summary>
        [OperationContract]
        UndoCancelWarrantyDocumentAmendmentResponseMessage UndoCancelWarrantyDocumentAmendment(UndoCancelWarrantyDocumentAmendmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UnlockNegotiationReplyQuestionnaire; reply action path
        /// ITenderingService/UnlockNegotiationReplyQuestionnaireResponse.
        /// </summary>
        [OperationContract]
        UnlockNegotiationReplyQuestionnaireResponseMessage UnlockNegotiationReplyQuestionnaire(UnlockNegotiationReplyQuestionnaireRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UnlockReplyQuestionnaire; reply action path
        /// ITenderingService/UnlockReplyQuestionnaireResponse.
        /// </summary>
        [OperationContract]
        UnlockReplyQuestionnaireResponseMessage UnlockReplyQuestionnaire(UnlockReplyQuestionnaireRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UnsuspendProcedureRequest; reply action path
        /// ITenderingService/UnsuspendProcedureRequestResponse.
        /// </summary>
        [OperationContract]
        UnsuspendProcedureRequestResponseMessage UnsuspendProcedureRequest(UnsuspendProcedureRequestRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateAllWaitingAssessmentState; reply action path
        /// ITenderingService/UpdateAllWaitingAssessmentStateResponse.
        /// </summary>
        [OperationContract]
        UpdateAllWaitingAssessmentStateResponseMessage UpdateAllWaitingAssessmentState(UpdateAllWaitingAssessmentStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateAmendmentValues; reply action path
        /// ITenderingService/UpdateAmendmentValuesResponse.
        /// </summary>
        [OperationContract]
        UpdateAmendmentValuesResponseMessage UpdateAmendmentValues(UpdateAmendmentValuesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateAndNotifyUser; reply action path
        /// ITenderingService/UpdateAndNotifyUserResponse.
        /// </summary>
        [OperationContract]
        UpdateAndNotifyUserResponseMessage UpdateAndNotifyUser(UpdateAndNotifyUserRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateAttestationPeriod; reply action path
        /// ITenderingService/UpdateAttestationPeriodResponse.
        /// </summary>
        [OperationContract]
        UpdateAttestationPeriodResponseMessage UpdateAttestationPeriod(UpdateAttestationPeriodRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateAttestationPeriodForContractModification; reply
        /// action path ITenderingService/UpdateAttestationPeriodForContractModificationResponse.
        /// </summary>
        [OperationContract]
        UpdateAttestationPeriodForContractModificationResponseMessage UpdateAttestationPeriodForContractModification(UpdateAttestationPeriodForContractModificationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateAwardCreationFaultDate; reply action path
        /// ITenderingService/UpdateAwardCreationFaultDateResponse.
        /// </summary>
        [OperationContract]
        UpdateAwardCreationFaultDateResponseMessage UpdateAwardCreationFaultDate(UpdateAwardCreationFaultDateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateAwardQualificationAndLotAssessmentState; reply
        /// action path ITenderingService/UpdateAwardQualificationAndLotAssessmentStateResponse.
        /// </summary>
        [OperationContract]
        UpdateAwardQualificationAndLotAssessmentStateResponseMessage UpdateAwardQualificationAndLotAssessmentState(UpdateAwardQualificationAndLotAssessmentStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateAwardQualificationItemNotesAndNonCompliances; reply
        /// action path
        /// ITenderingService/UpdateAwardQualificationItemNotesAndNonCompliancesResponse.
        /// </summary>
        [OperationContract]
        UpdateAwardQualificationItemNotesAndNonCompliancesResponseMessage UpdateAwardQualificationItemNotesAndNonCompliances(UpdateAwardQualificationItemNotesAndNonCompliancesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateAwardSupplierContract; reply action path
        /// ITenderingService/UpdateAwardSupplierContractResponse.
        /// </summary>
        [OperationContract]
        UpdateAwardSupplierContractResponseMessage UpdateAwardSupplierContract(UpdateAwardSupplierContractRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateBusinessItemLineValues; reply action path
        /// ITenderingService/UpdateBusinessItemLineValuesResponse.
        /// </summary>
        [OperationContract]
        UpdateBusinessItemLineValuesResponseMessage UpdateBusinessItemLineValues(UpdateBusinessItemLineValuesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateBuyerCatalog; reply action path
        /// ITenderingService/UpdateBuyerCatalogResponse.
        /// </summary>
        [OperationContract]
        UpdateBuyerCatalogResponseMessage UpdateBuyerCatalog(UpdateBuyerCatalogRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateBuyerDossierDismissWorkflow; reply action path
        /// ITenderingService/UpdateBuyerDossierDismissWorkflowResponse.
        /// </summary>
        [OperationContract]
        UpdateBuyerDossierDismissWorkflowResponseMessage UpdateBuyerDossierDismissWorkflow(UpdateBuyerDossierDismissWorkflowRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateBuyerDossierEventVersion; reply action path
        /// ITenderingService/UpdateBuyerDossierEventVersionResponse.
        /// </summary>
        [OperationContract]
        UpdateBuyerDossierEventVersionResponseMessage UpdateBuyerDossierEventVersion(UpdateBuyerDossierEventVersionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateComparativeAnalysisSuppliers; reply action path
        /// ITenderingService/UpdateComparativeAnalysisSuppliersResponse.
        /// </summary>
        [OperationContract]
        UpdateComparativeAnalysisSuppliersResponseMessage UpdateComparativeAnalysisSuppliers(UpdateComparativeAnalysisSuppliersRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateComparativeEvaluation; reply action path
        /// ITenderingService/UpdateComparativeEvaluationResponse.
        /// </summary>
        [OperationContract]
        UpdateComparativeEvaluationResponseMessage UpdateComparativeEvaluation(UpdateComparativeEvaluationRequestMessage request);

        /// <summary>
        /// This name and UpdateAwardQualificationAndLotAssessmentState are separate operations with
        /// separate actions, so a caller reaches exactly the one whose name it sends. Action path
        /// ITenderingService/UpdateLotAssessmentStateAndAwardQualification; reply action path
        /// ITenderingService/UpdateLotAssessmentStateAndAwardQualificationResponse.
        /// </summary>
        [OperationContract]
        UpdateLotAssessmentStateAndAwardQualificationResponseMessage UpdateLotAssessmentStateAndAwardQualification(UpdateLotAssessmentStateAndAwardQualificationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateLotAssessmentStateByPhaseEnvelope; reply action path
        /// ITenderingService/UpdateLotAssessmentStateByPhaseEnvelopeResponse.
        /// </summary>
        [OperationContract]
        UpdateLotAssessmentStateByPhaseEnvelopeResponseMessage UpdateLotAssessmentStateByPhaseEnvelope(UpdateLotAssessmentStateByPhaseEnvelopeRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateLotReplied; reply action path
        /// ITenderingService/UpdateLotRepliedResponse.
        /// </summary>
        [OperationContract]
        UpdateLotRepliedResponseMessage UpdateLotReplied(UpdateLotRepliedRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateNegotiationAuctionDates; reply action path
        /// ITenderingService/UpdateNegotiationAuctionDatesResponse.
        /// </summary>
        [OperationContract]
        UpdateNegotiationAuctionDatesResponseMessage UpdateNegotiationAuctionDates(UpdateNegotiationAuctionDatesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateOpportunityDossier; reply action path
        /// ITenderingService/UpdateOpportunityDossierResponse.
        /// </summary>
        [OperationContract]
        UpdateOpportunityDossierResponseMessage UpdateOpportunityDossier(UpdateOpportunityDossierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateOpportunityDossierAndMessageBoxes; reply action path
        /// ITenderingService/UpdateOpportunityDossierAndMessageBoxesResponse.
        /// </summary>
        [OperationContract]
        UpdateOpportunityDossierAndMessageBoxesResponseMessage UpdateOpportunityDossierAndMessageBoxes(UpdateOpportunityDossierAndMessageBoxesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateOpportunityDossierEventVersion; reply action path
        /// ITenderingService/UpdateOpportunityDossierEventVersionResponse.
        /// </summary>
        [OperationContract]
        UpdateOpportunityDossierEventVersionResponseMessage UpdateOpportunityDossierEventVersion(UpdateOpportunityDossierEventVersionRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateProcedureOpeningPhases; reply action path
        /// ITenderingService/UpdateProcedureOpeningPhasesResponse.
        /// </summary>
        [OperationContract]
        UpdateProcedureOpeningPhasesResponseMessage UpdateProcedureOpeningPhases(UpdateProcedureOpeningPhasesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateProcedureRequestTotalValues; reply action path
        /// ITenderingService/UpdateProcedureRequestTotalValuesResponse.
        /// </summary>
        [OperationContract]
        UpdateProcedureRequestTotalValuesResponseMessage UpdateProcedureRequestTotalValues(UpdateProcedureRequestTotalValuesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateQualifiedCntAuth; reply action path
        /// ITenderingService/UpdateQualifiedCntAuthResponse.
        /// </summary>
        [OperationContract]
        UpdateQualifiedCntAuthResponseMessage UpdateQualifiedCntAuth(UpdateQualifiedCntAuthRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateReplyAnalysisStateByEnvelopeAssesmentState; reply
        /// action path ITenderingService/UpdateReplyAnalysisStateByEnvelopeAssesmentStateResponse.
        /// </summary>
        [OperationContract]
        UpdateReplyAnalysisStateByEnvelopeAssesmentStateResponseMessage UpdateReplyAnalysisStateByEnvelopeAssesmentState(UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateReplyOriginatorParty; reply action path
        /// ITenderingService/UpdateReplyOriginatorPartyResponse.
        /// </summary>
        [OperationContract]
        UpdateReplyOriginatorPartyResponseMessage UpdateReplyOriginatorParty(UpdateReplyOriginatorPartyRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UpdateTimeMarkers; reply action path
        /// ITenderingService/UpdateTimeMarkersResponse.
        /// </summary>
        [OperationContract]
        UpdateTimeMarkersResponseMessage UpdateTimeMarkers(UpdateTimeMarkersRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UploadDocumentExternalIntegration; reply action path
        /// ITenderingService/UploadDocumentExternalIntegrationResponse.
        /// </summary>
        [OperationContract]
        UploadDocumentExternalIntegrationResponseMessage UploadDocumentExternalIntegration(UploadDocumentExternalIntegrationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UploadNegotiationQuestionnaire; reply action path
        /// ITenderingService/UploadNegotiationQuestionnaireResponse.
        /// </summary>
        [OperationContract]
        UploadNegotiationQuestionnaireResponseMessage UploadNegotiationQuestionnaire(UploadNegotiationQuestionnaireRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/UploadQuestionnaire; reply action path
        /// ITenderingService/UploadQuestionnaireResponse.
        /// </summary>
        [OperationContract]
        UploadQuestionnaireResponseMessage UploadQuestionnaire(UploadQuestionnaireRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateAccessToProcedureDocument; reply action path
        /// ITenderingService/ValidateAccessToProcedureDocumentResponse.
        /// </summary>
        [OperationContract]
        ValidateAccessToProcedureDocumentResponseMessage ValidateAccessToProcedureDocument(ValidateAccessToProcedureDocumentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateAmendment; reply action path
        /// ITenderingService/ValidateAmendmentResponse.
        /// </summary>
        [OperationContract]
        ValidateAmendmentResponseMessage ValidateAmendment(ValidateAmendmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateAnyAccessToAnyProcedureDocument; reply action path
        /// ITenderingService/ValidateAnyAccessToAnyProcedureDocumentResponse.
        /// </summary>
        [OperationContract]
        ValidateAnyAccessToAnyProcedureDocumentResponseMessage ValidateAnyAccessToAnyProcedureDocument(ValidateAnyAccessToAnyProcedureDocumentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateAssessment; reply action path
        /// ITenderingService/ValidateAssessmentResponse.
        /// </summary>
        [OperationContract]
        ValidateAssessmentResponseMessage ValidateAssessment(ValidateAssessmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateAwardModification; reply action path
        /// ITenderingService/ValidateAwardModificationResponse.
        /// </summary>
        [OperationContract]
        ValidateAwardModificationResponseMessage ValidateAwardModification(ValidateAwardModificationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateCreateCompanyCodeOfAward; reply action path
        /// ITenderingService/ValidateCreateCompanyCodeOfAwardResponse.
        /// </summary>
        [OperationContract]
        ValidateCreateCompanyCodeOfAwardResponseMessage ValidateCreateCompanyCodeOfAward(ValidateCreateCompanyCodeOfAwardRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateEAuctionProcedureQuestionTypes; reply action path
        /// ITenderingService/ValidateEAuctionProcedureQuestionTypesResponse.
        /// </summary>
        [OperationContract]
        ValidateEAuctionProcedureQuestionTypesResponseMessage ValidateEAuctionProcedureQuestionTypes(ValidateEAuctionProcedureQuestionTypesRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateEAuctionProcedureRequestQuestionnaire; reply
        /// action path ITenderingService/ValidateEAuctionProcedureRequestQuestionnaireResponse.
        /// </summary>
        [OperationContract]
        ValidateEAuctionProcedureRequestQuestionnaireResponseMessage ValidateEAuctionProcedureRequestQuestionnaire(ValidateEAuctionProcedureRequestQuestionnaireRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateEnvelopeAcceptanceAfterOpenedPhase; reply action
        /// path ITenderingService/ValidateEnvelopeAcceptanceAfterOpenedPhaseResponse.
        /// </summary>
        [OperationContract]
        ValidateEnvelopeAcceptanceAfterOpenedPhaseResponseMessage ValidateEnvelopeAcceptanceAfterOpenedPhase(ValidateEnvelopeAcceptanceAfterOpenedPhaseRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateEnvelopesAcceptanceWaitingState; reply action path
        /// ITenderingService/ValidateEnvelopesAcceptanceWaitingStateResponse.
        /// </summary>
        [OperationContract]
        ValidateEnvelopesAcceptanceWaitingStateResponseMessage ValidateEnvelopesAcceptanceWaitingState(ValidateEnvelopesAcceptanceWaitingStateRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateEvaluationConfig; reply action path
        /// ITenderingService/ValidateEvaluationConfigResponse.
        /// </summary>
        [OperationContract]
        ValidateEvaluationConfigResponseMessage ValidateEvaluationConfig(ValidateEvaluationConfigRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateLotNameForBuyerCatalog; reply action path
        /// ITenderingService/ValidateLotNameForBuyerCatalogResponse.
        /// </summary>
        [OperationContract]
        ValidateLotNameForBuyerCatalogResponseMessage ValidateLotNameForBuyerCatalog(ValidateLotNameForBuyerCatalogRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateNegotiationReplyQuestionnaire; reply action path
        /// ITenderingService/ValidateNegotiationReplyQuestionnaireResponse.
        /// </summary>
        [OperationContract]
        ValidateNegotiationReplyQuestionnaireResponseMessage ValidateNegotiationReplyQuestionnaire(ValidateNegotiationReplyQuestionnaireRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateNegotiationRequestQuestionnaire; reply action path
        /// ITenderingService/ValidateNegotiationRequestQuestionnaireResponse.
        /// </summary>
        [OperationContract]
        ValidateNegotiationRequestQuestionnaireResponseMessage ValidateNegotiationRequestQuestionnaire(ValidateNegotiationRequestQuestionnaireRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidatePhaseToOpen; reply action path
        /// ITenderingService/ValidatePhaseToOpenResponse.
        /// </summary>
        [OperationContract]
        ValidatePhaseToOpenResponseMessage ValidatePhaseToOpen(ValidatePhaseToOpenRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateProcedureEditEvaluation; reply action path
        /// ITenderingService/ValidateProcedureEditEvaluationResponse.
        /// </summary>
        [OperationContract]
        ValidateProcedureEditEvaluationResponseMessage ValidateProcedureEditEvaluation(ValidateProcedureEditEvaluationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateProcedureReplyQuestionnaire; reply action path
        /// ITenderingService/ValidateProcedureReplyQuestionnaireResponse.
        /// </summary>
        [OperationContract]
        ValidateProcedureReplyQuestionnaireResponseMessage ValidateProcedureReplyQuestionnaire(ValidateProcedureReplyQuestionnaireRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateProcedureRequestEvaluation; reply action path
        /// ITenderingService/ValidateProcedureRequestEvaluationResponse.
        /// </summary>
        [OperationContract]
        ValidateProcedureRequestEvaluationResponseMessage ValidateProcedureRequestEvaluation(ValidateProcedureRequestEvaluationRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateProcedureRequestQuestionnaire; reply action path
        /// ITenderingService/ValidateProcedureRequestQuestionnaireResponse.
        /// </summary>
        [OperationContract]
        ValidateProcedureRequestQuestionnaireResponseMessage ValidateProcedureRequestQuestionnaire(ValidateProcedureRequestQuestionnaireRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateProcedureRequestToPublish; reply action path
        /// ITenderingService/ValidateProcedureRequestToPublishResponse.
        /// </summary>
        [OperationContract]
        ValidateProcedureRequestToPublishResponseMessage ValidateProcedureRequestToPublish(ValidateProcedureRequestToPublishRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateRequestForNewMessage; reply action path
        /// ITenderingService/ValidateRequestForNewMessageResponse.
        /// </summary>
        [OperationContract]
        ValidateRequestForNewMessageResponseMessage ValidateRequestForNewMessage(ValidateRequestForNewMessageRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateScheduleAmendment; reply action path
        /// ITenderingService/ValidateScheduleAmendmentResponse.
        /// </summary>
        [OperationContract]
        ValidateScheduleAmendmentResponseMessage ValidateScheduleAmendment(ValidateScheduleAmendmentRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/ValidateToCreateBuyerDossier; reply action path
        /// ITenderingService/ValidateToCreateBuyerDossierResponse.
        /// </summary>
        [OperationContract]
        ValidateToCreateBuyerDossierResponseMessage ValidateToCreateBuyerDossier(ValidateToCreateBuyerDossierRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/VerifyAwardedArticlesConfigurationsForComparativeAnalysis;
        /// reply action path
        /// ITenderingService/VerifyAwardedArticlesConfigurationsForComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        VerifyAwardedArticlesConfigurationsForComparativeAnalysisResponseMessage VerifyAwardedArticlesConfigurationsForComparativeAnalysis(VerifyAwardedArticlesConfigurationsForComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/VerifyAwardedQuantitiesForComparativeAnalysis; reply
        /// action path ITenderingService/VerifyAwardedQuantitiesForComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        VerifyAwardedQuantitiesForComparativeAnalysisResponseMessage VerifyAwardedQuantitiesForComparativeAnalysis(VerifyAwardedQuantitiesForComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/VerifyContractIsExpiring; reply action path
        /// ITenderingService/VerifyContractIsExpiringResponse.
        /// </summary>
        [OperationContract]
        VerifyContractIsExpiringResponseMessage VerifyContractIsExpiring(VerifyContractIsExpiringRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysis;
        /// reply action path
        /// ITenderingService/VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisResponseMessage VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysis(VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/VerifyInvoiceIsPending; reply action path
        /// ITenderingService/VerifyInvoiceIsPendingResponse.
        /// </summary>
        [OperationContract]
        VerifyInvoiceIsPendingResponseMessage VerifyInvoiceIsPending(VerifyInvoiceIsPendingRequestMessage request);

        /// <summary>
        /// Action path
        /// ITenderingService/VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysis; reply
        /// action path
        /// ITenderingService/VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisResponse.
        /// </summary>
        [OperationContract]
        VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisResponseMessage VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysis(VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/VerifyProcedureProfileCatalogTotalFeedback; reply action
        /// path ITenderingService/VerifyProcedureProfileCatalogTotalFeedbackResponse.
        /// </summary>
        [OperationContract]
        VerifyProcedureProfileCatalogTotalFeedbackResponseMessage VerifyProcedureProfileCatalogTotalFeedback(VerifyProcedureProfileCatalogTotalFeedbackRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/VerifyWarrantyIsExpiring; reply action path
        /// ITenderingService/VerifyWarrantyIsExpiringResponse.
        /// </summary>
        [OperationContract]
        VerifyWarrantyIsExpiringResponseMessage VerifyWarrantyIsExpiring(VerifyWarrantyIsExpiringRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/WarrantyExpireSchedule; reply action path
        /// ITenderingService/WarrantyExpireScheduleResponse.
        /// </summary>
        [OperationContract]
        WarrantyExpireScheduleResponseMessage WarrantyExpireSchedule(WarrantyExpireScheduleRequestMessage request);

        /// <summary>
        /// Action path ITenderingService/XVergabeProcurementContractIntegrationFinish; reply action
        /// path ITenderingService/XVergabeProcurementContractIntegrationFinishResponse.
        /// </summary>
        [OperationContract]
        XVergabeProcurementContractIntegrationFinishResponseMessage XVergabeProcurementContractIntegrationFinish(XVergabeProcurementContractIntegrationFinishRequestMessage request);

        /// <summary>
        /// A new operation goes wherever its name sorts, because WCF routes each request by its
        /// action and never by its place in this list. Action path
        /// ITenderingService/XVergabeRequestIntegrationFinish; reply action path
        /// ITenderingService/XVergabeRequestIntegrationFinishResponse.
        /// </summary>
        [OperationContract]
        XVergabeRequestIntegrationFinishResponseMessage XVergabeRequestIntegrationFinish(XVergabeRequestIntegrationFinishRequestMessage request);
    }
}
