// Stand-in for the product's own contracts (no part ships them): the community tendering service, asked by the opportunity detail (part 004) whether a procurement contract has a detail, by part 006's event notifications for a procedure's contract notice, by part 004's publicity amendment edit for its amendment (init, create/update/delete, by id) and by its public message display for a message, by its warranty purpose model for a warranty purpose by id, by its contract detail modification view for the modification it shows and a contract's last modification of a kind, by its modification rejection log model for a log (create/update/delete, by id), and by part 024's opportunity dossier work area for a contract notice's bidders' replies list and a negotiation request's round notice; the service host answers them empty (no detail, no notice, no amendment, no message, no warranty purpose, no modification, no rejection log, no list).
// Also the operations part 024's buyer work area calls: the contract notice of a request (by query and as the request's contract).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>WCF service of the community tendering backend; each operation takes one request message and returns one response message.</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Tendering")]
    public interface ITenderingService : IService
    {
        /// <summary>
        /// No OperationContract here sets IsOneWay, so every operation is request-reply and the
        /// caller waits for a response message or an error. None sets a Name, so each wire
        /// operation name is the method name. Its default action joins the contract namespace, the
        /// interface name and that method name, so renaming a method or the interface changes what
        /// deployed clients must call.
        /// </summary>
        [OperationContract()]
        GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponseMessage GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval(GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage request);

        /// <summary>
        /// Each operation has exactly one request parameter and one return value. An operation that
        /// uses a message contract takes no further parameters in WCF, so a new input belongs in
        /// the request message as another body member.
        /// </summary>
        [OperationContract()]
        GetContractNoticeDatesByContractUniqueIdentifierResponseMessage GetContractNoticeDatesByContractUniqueIdentifier(GetContractNoticeDatesByContractUniqueIdentifierRequestMessage request);

        /// <summary>
        /// The request carries ProcurementContractUniqueIdentifier as a string rather than a Guid,
        /// so the contract itself accepts any text there. The answer is the bool HasContractDetail
        /// inside QueryResult. Both data contracts name the namespace that DataContractSerializer
        /// would derive from their CLR namespace anyway, so they match the types here that name
        /// none.
        /// </summary>
        [OperationContract()]
        HasContractDetailForProcurementContractResponseMessage HasContractDetailForProcurementContract(HasContractDetailForProcurementContractRequestMessage request);

        /// <summary>
        /// GetContractNoticeInfo, GetContractNoticeByUniqueIdentifier and the other contract notice
        /// reads below each have their own response type. Changing one of those messages leaves the
        /// other operations as they are.
        /// </summary>
        [OperationContract()]
        GetContractNoticeInfoResponseMessage GetContractNoticeInfo(GetContractNoticeInfoRequestMessage request);

        [OperationContract()]
        GetContractNoticeByUniqueIdentifierResponseMessage GetContractNoticeByUniqueIdentifier(GetContractNoticeByUniqueIdentifierRequestMessage request);

        /// <summary>
        /// This operation and PublicityAmendmentGetById form one of many pairs here that share an
        /// entity name: a CUD operation and a GetById operation. Others are PageRedirection,
        /// ContractExecutionPlan, PPCatalog, ModificationRejectionLog, Spreadsheet,
        /// AuctionDescriptionUserAttribute and AuctionRoundUserAttribute. Each side of a pair has
        /// its own request and response types.
        /// </summary>
        [OperationContract()]
        CUDPublicityAmendmentResponseMessage CUDPublicityAmendment(CUDPublicityAmendmentRequestMessage request);

        [OperationContract()]
        PublicityAmendmentGetByIdResponseMessage PublicityAmendmentGetById(PublicityAmendmentGetByIdRequestMessage request);

        /// <summary>
        /// Warranty purposes are only read here, by id. No CUD operation for them is declared in
        /// this contract.
        /// </summary>
        [OperationContract()]
        WarrantyPurposeGetByIdResponseMessage WarrantyPurposeGetById(WarrantyPurposeGetByIdRequestMessage request);

        /// <summary>
        /// Publicity amendments have separate init operations for the edit, display, management and
        /// management bulk action models, each with its own messages. A caller asks for the one
        /// that matches the model it fills.
        /// </summary>
        [OperationContract()]
        InitPublicityAmendmentEditModelResponseMessage InitPublicityAmendmentEditModel(InitPublicityAmendmentEditModelRequestMessage request);

        [OperationContract()]
        InitPublicityAmendmentDisplayModelResponseMessage InitPublicityAmendmentDisplayModel(InitPublicityAmendmentDisplayModelRequestMessage request);

        [OperationContract()]
        InitPublicMessageDisplayModelResponseMessage InitPublicMessageDisplayModel(InitPublicMessageDisplayModelRequestMessage request);

        /// <summary>
        /// Holidays have CUDHoliday and a separate UpdateHoliday, but no GetById.
        /// HolidayDataContract lists HolidayCreateDataContract and HolidayUpdateDataContract as
        /// known types, so DataContractSerializer accepts either subclass wherever the base holiday
        /// type is declared. Another subclass would need its own KnownType entry.
        /// </summary>
        [OperationContract()]
        CUDHolidayResponseMessage CUDHoliday(CUDHolidayRequestMessage request);

        /// <summary>
        /// Contract details are written through three differently named operations: this one,
        /// CUDContractDetail and CUDAwardContractDetail. Each has its own message types, so
        /// changing one leaves the other two as they are.
        /// </summary>
        [OperationContract()]
        CUDPublicContractDetailResponseMessage CUDPublicContractDetail(CUDPublicContractDetailRequestMessage request);

        /// <summary>
        /// The holiday init operations cover quick preview, edit, management and management bulk
        /// action. Like every operation here, each takes one request message, so anything a model
        /// needs to be built from travels inside it.
        /// </summary>
        [OperationContract()]
        InitHolidayQuickPreviewModelResponseMessage InitHolidayQuickPreviewModel(InitHolidayQuickPreviewModelRequestMessage request);

        [OperationContract()]
        InitHolidayEditModelResponseMessage InitHolidayEditModel(InitHolidayEditModelRequestMessage request);

        [OperationContract()]
        UpdateHolidayResponseMessage UpdateHoliday(UpdateHolidayRequestMessage request);

        /// <summary>
        /// Page redirections have a CUD and GetById pair and two reads by schedule, the active
        /// redirection and the scheduled ones. They also have init operations for edit, detail,
        /// management and management bulk action.
        /// </summary>
        [OperationContract()]
        CUDPageRedirectionResponseMessage CUDPageRedirection(CUDPageRedirectionRequestMessage request);

        [OperationContract()]
        PageRedirectionGetByIdResponseMessage PageRedirectionGetById(PageRedirectionGetByIdRequestMessage request);

        [OperationContract()]
        GetActivePageRedirectionResponseMessage GetActivePageRedirection(GetActivePageRedirectionRequestMessage request);

        /// <summary>
        /// The result is a CustomListDataContract of
        /// GetScheduledPageRedirectionsQueryResultSetDataContract items, so one call can return
        /// several scheduled redirections. The request message has a public parameterless
        /// constructor as well as the one taking an IRequestCaller.
        /// </summary>
        [OperationContract()]
        GetScheduledPageRedirectionsResponseMessage GetScheduledPageRedirections(GetScheduledPageRedirectionsRequestMessage request);

        [OperationContract()]
        InitPageRedirectionEditModelResponseMessage InitPageRedirectionEditModel(InitPageRedirectionEditModelRequestMessage request);

        [OperationContract()]
        InitPageRedirectionDetailModelResponseMessage InitPageRedirectionDetailModel(InitPageRedirectionDetailModelRequestMessage request);

        /// <summary>
        /// Search, BulkDelete and BulkCancel name no entity, so what they act on is set only by
        /// their message types and the service behind them. Operation names must be unique within
        /// one contract, so these names can't be reused for another entity's search or bulk action
        /// here.
        /// </summary>
        [OperationContract()]
        SearchResponseMessage Search(SearchRequestMessage request);

        [OperationContract()]
        InitPageRedirectionManagementModelResponseMessage InitPageRedirectionManagementModel(InitPageRedirectionManagementModelRequestMessage request);

        [OperationContract()]
        PublicityAmendmentSearchResponseMessage PublicityAmendmentSearch(PublicityAmendmentSearchRequestMessage request);

        [OperationContract()]
        InitPublicityAmendmentManagementModelResponseMessage InitPublicityAmendmentManagementModel(InitPublicityAmendmentManagementModelRequestMessage request);

        [OperationContract()]
        InitPublicityAmendmentManagementBulkActionModelResponseMessage InitPublicityAmendmentManagementBulkActionModel(InitPublicityAmendmentManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// PublicityAmendmentActivate and PublicityAmendmentDeactivate declare the shared base
        /// ResponseMessageDataContract as their result, so no operation-specific body member is
        /// declared for them. A caller reads only what that base type carries, and the same holds
        /// for BulkDelete and BulkCancel.
        /// </summary>
        [OperationContract()]
        ResponseMessageDataContract PublicityAmendmentActivate(PublicityAmendmentActivateRequestMessage request);

        [OperationContract()]
        ResponseMessageDataContract PublicityAmendmentDeactivate(PublicityAmendmentDeactivateRequestMessage request);

        [OperationContract()]
        InitPageRedirectionManagementBulkActionModelResponseMessage InitPageRedirectionManagementBulkActionModel(InitPageRedirectionManagementBulkActionModelRequestMessage request);

        [OperationContract()]
        ResponseMessageDataContract BulkDelete(BulkDeleteRequestMessage request);

        [OperationContract()]
        ResponseMessageDataContract BulkCancel(BulkCancelRequestMessage request);

        [OperationContract()]
        InitHolidayManagementBulkActionModelResponseMessage InitHolidayManagementBulkActionModel(InitHolidayManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// The query carries the typed words, CountryCode, Name, PublicHolidayId, two date bounds,
        /// StartIdx and EndIdx as nullable longs, and a nullable OrderParam. No EnumMember sets a
        /// Value, so OrderParam travels by member name: renaming a member breaks callers, while
        /// reordering members does not. A null OrderParam is distinct from NoOrder. Results come
        /// back as a list of holidays with Id, PublicHolidayId, Name, Description, CountryCode and
        /// Date.
        /// </summary>
        [OperationContract()]
        HolidayIndexedSearchResponseMessage HolidayIndexedSearch(HolidayIndexedSearchRequestMessage request);

        [OperationContract()]
        InitHolidayManagementModelResponseMessage InitHolidayManagementModel(InitHolidayManagementModelRequestMessage request);

        /// <summary>
        /// The calendar query has nullable start and end and a Code string. Their DataMembers set
        /// no Name, so start and end keep their lowercase wire names. Each result carries Name, a
        /// nullable Date and Description, so a caller ordering results by date has to allow for a
        /// holiday with no date.
        /// </summary>
        [OperationContract()]
        HolidayCalendarSearchResponseMessage HolidayCalendarSearch(HolidayCalendarSearchRequestMessage request);

        /// <summary>
        /// Execution plans have two edit init operations, this percentage one and
        /// InitContractExecutionPlanEditModel. They are separate operations with separate messages,
        /// so the caller chooses one explicitly.
        /// </summary>
        [OperationContract()]
        InitContractExecutionPlanEditByPercentageModelResponseMessage InitContractExecutionPlanEditByPercentageModel(InitContractExecutionPlanEditByPercentageModelRequestMessage request);

        [OperationContract()]
        CUDContractExecutionPlanResponseMessage CUDContractExecutionPlan(CUDContractExecutionPlanRequestMessage request);

        [OperationContract()]
        ContractExecutionPlanGetByIdResponseMessage ContractExecutionPlanGetById(ContractExecutionPlanGetByIdRequestMessage request);

        /// <summary>
        /// Execution plan item lines are written through their own CUD operation.
        /// GetItemLinesByContractDetailId reads item lines by a contract detail id, not by a plan
        /// id.
        /// </summary>
        [OperationContract()]
        CUDContractExecutionPlanItemLineResponseMessage CUDContractExecutionPlanItemLine(CUDContractExecutionPlanItemLineRequestMessage request);

        [OperationContract()]
        InitContractExecutionPlanEditModelResponseMessage InitContractExecutionPlanEditModel(InitContractExecutionPlanEditModelRequestMessage request);

        [OperationContract()]
        InitContractNoticePhasesModelResponseMessage InitContractNoticePhasesModel(InitContractNoticePhasesModelRequestMessage request);

        /// <summary>
        /// The amortization plan, financial settings and opening phase config of a contract notice
        /// are read by separate GetById operations. A caller needing all three makes three calls.
        /// </summary>
        [OperationContract()]
        ContractNoticeViewAmortizationPlanGetByIdResponseMessage ContractNoticeViewAmortizationPlanGetById(ContractNoticeViewAmortizationPlanGetByIdRequestMessage request);

        [OperationContract()]
        ContractNoticeViewFinancialSettingsGetByIdResponseMessage ContractNoticeViewFinancialSettingsGetById(ContractNoticeViewFinancialSettingsGetByIdRequestMessage request);

        [OperationContract()]
        ContractNoticeOpeningPhaseConfigGetByIdResponseMessage ContractNoticeOpeningPhaseConfigGetById(ContractNoticeOpeningPhaseConfigGetByIdRequestMessage request);

        /// <summary>
        /// Supplier warranties and warranty modifications are each read by id.
        /// InitSupplierWarrantyViewModel builds its model through a separate operation.
        /// </summary>
        [OperationContract()]
        SupplierWarrantiesGetByIdResponseMessage SupplierWarrantiesGetById(SupplierWarrantiesGetByIdRequestMessage request);

        [OperationContract()]
        WarrantyModificationGetByIdResponseMessage WarrantyModificationGetById(WarrantyModificationGetByIdRequestMessage request);

        /// <summary>
        /// A replies list item, and a single non-compliance of one, are each read by their own id.
        /// GetNonCompliancesByProcedureBiddersRepliesListItemId instead returns the non-compliances
        /// of one list item.
        /// </summary>
        [OperationContract()]
        ProcedureBiddersRepliesListItemGetByIdResponseMessage ProcedureBiddersRepliesListItemGetById(ProcedureBiddersRepliesListItemGetByIdRequestMessage request);

        [OperationContract()]
        ProcedureBiddersRepliesListItemNonComplianceGetByIdResponseMessage ProcedureBiddersRepliesListItemNonComplianceGetById(ProcedureBiddersRepliesListItemNonComplianceGetByIdRequestMessage request);

        /// <summary>
        /// The opportunities widget has init operations for its model, management, management bulk
        /// action and configuration, plus an indexed search and a CUD operation for its config. It
        /// has no GetById.
        /// </summary>
        [OperationContract()]
        InitOpportunitiesWidgetModelResponseMessage InitOpportunitiesWidgetModel(InitOpportunitiesWidgetModelRequestMessage request);

        /// <summary>
        /// [OperationContract] without parentheses is the same attribute, with the same defaults,
        /// as [OperationContract()] elsewhere in this contract.
        /// </summary>
        [OperationContract]
        CUDAuctionDescriptionUserAttributeResponseMessage CUDAuctionDescriptionUserAttribute(CUDAuctionDescriptionUserAttributeRequestMessage request);

        [OperationContract]
        AuctionDescriptionUserAttributeGetByIdResponseMessage AuctionDescriptionUserAttributeGetById(AuctionDescriptionUserAttributeGetByIdRequestMessage request);

        [OperationContract()]
        OpportunitiesWidgetIndexedSearchResponseMessage OpportunitiesWidgetIndexedSearch(OpportunitiesWidgetIndexedSearchRequestMessage request);

        [OperationContract()]
        InitOpportunitiesWidgetManagementModelResponseMessage InitOpportunitiesWidgetManagementModel(InitOpportunitiesWidgetManagementModelRequestMessage request);

        [OperationContract()]
        CUDPPCatalogResponseMessage CUDPPCatalog(CUDPPCatalogRequestMessage request);

        [OperationContract()]
        PPCatalogGetByIdResponseMessage PPCatalogGetById(PPCatalogGetByIdRequestMessage request);

        [OperationContract()]
        InitOpportunitiesWidgetManagementBulkActionModelResponseMessage InitOpportunitiesWidgetManagementBulkActionModel(InitOpportunitiesWidgetManagementBulkActionModelRequestMessage request);

        [OperationContract()]
        CUDOpportunitiesWidgetConfigResponseMessage CUDOpportunitiesWidgetConfig(CUDOpportunitiesWidgetConfigRequestMessage request);

        [OperationContract()]
        InitOpportunitiesWidgetConfigurationModelResponseMessage InitOpportunitiesWidgetConfigurationModel(InitOpportunitiesWidgetConfigurationModelRequestMessage request);

        /// <summary>
        /// PPCatalogSearch and PPCatalogsSearchQuery are distinct operations whose names differ by
        /// a plural and a suffix. The wire names keep that exact spelling, so a client must use
        /// each one as written.
        /// </summary>
        [OperationContract]
        PPCatalogSearchResponseMessage PPCatalogSearch(PPCatalogSearchRequestMessage request);

        [OperationContract]
        InitPPCatalogsSearchViewModelResponseMessage InitPPCatalogsSearchViewModel(InitPPCatalogsSearchViewModelRequestMessage request);

        [OperationContract]
        PPCatalogsSearchQueryResponseMessage PPCatalogsSearchQuery(PPCatalogsSearchQueryRequestMessage request);

        [OperationContract()]
        InitContractDetailModificationViewModelResponseMessage InitContractDetailModificationViewModel(InitContractDetailModificationViewModelRequestMessage request);

        [OperationContract()]
        CUDModificationRejectionLogResponseMessage CUDModificationRejectionLog(CUDModificationRejectionLogRequestMessage request);

        [OperationContract()]
        ModificationRejectionLogGetByIdResponseMessage ModificationRejectionLogGetById(ModificationRejectionLogGetByIdRequestMessage request);

        /// <summary>
        /// The lookup keys are a contract unique identifier and a modification type. Which
        /// modification counts as the last one is decided by the service that implements this
        /// contract, not by anything declared here.
        /// </summary>
        [OperationContract()]
        GetLastContractDetailModificationByContractUniqueIdentifierAndModificationTypeResponseMessage GetLastContractDetailModificationByContractUniqueIdentifierAndModificationType(GetLastContractDetailModificationByContractUniqueIdentifierAndModificationTypeRequestMessage request);

        [OperationContract()]
        CUDContractDetailModificationResponseMessage CUDContractDetailModification(CUDContractDetailModificationRequestMessage request);

        [OperationContract()]
        GetContractNoticeForOpportunityDossierWorkAreaResponseMessage GetContractNoticeForOpportunityDossierWorkArea(GetContractNoticeForOpportunityDossierWorkAreaRequestMessage request);

        /// <summary>
        /// The public contract notice search and the two management init operations, one for an
        /// IFrame and one without, are separate operations with separate messages.
        /// </summary>
        [OperationContract()]
        ContractNoticePublicSearchResponseMessage ContractNoticePublicSearch(ContractNoticePublicSearchRequestMessage request);

        [OperationContract()]
        InitContractNoticeManagementIFrameModelResponseMessage InitContractNoticeManagementIFrameModel(InitContractNoticeManagementIFrameModelRequestMessage request);

        [OperationContract()]
        InitContractNoticeManagementModelResponseMessage InitContractNoticeManagementModel(InitContractNoticeManagementModelRequestMessage request);

        [OperationContract()]
        InitContractInvoiceViewModelResponseMessage InitContractInvoiceViewModel(InitContractInvoiceViewModelRequestMessage request);

        [OperationContract()]
        ContractInvoiceGetByIdResponseMessage ContractInvoiceGetById(ContractInvoiceGetByIdRequestMessage request);

        [OperationContract()]
        SpreadsheetGetByIdResponseMessage SpreadsheetGetById(SpreadsheetGetByIdRequestMessage request);

        [OperationContract()]
        CUDSpreadsheetResponseMessage CUDSpreadsheet(CUDSpreadsheetRequestMessage request);

        [OperationContract()]
        InitSupplierWarrantyViewModelResponseMessage InitSupplierWarrantyViewModel(InitSupplierWarrantyViewModelRequestMessage request);

        [OperationContract()]
        CUDAwardContractDetailResponseMessage CUDAwardContractDetail(CUDAwardContractDetailRequestMessage request);

        [OperationContract()]
        GetNonCompliancesByProcedureBiddersRepliesListItemIdResponseMessage GetNonCompliancesByProcedureBiddersRepliesListItemId(GetNonCompliancesByProcedureBiddersRepliesListItemIdRequestMessage request);

        /// <summary>
        /// InitOpportunityDetailModel and HasContractDetailForProcurementContract are separate
        /// operations. A caller that needs both the model and the contract detail flag makes two
        /// calls.
        /// </summary>
        [OperationContract()]
        InitOpportunityDetailModelResponseMessage InitOpportunityDetailModel(InitOpportunityDetailModelRequestMessage request);

        [OperationContract()]
        GetPublishedProcedureInterestedListItemsResponseMessage GetPublishedProcedureInterestedListItems(GetPublishedProcedureInterestedListItemsRequestMessage request);

        /// <summary>
        /// The storage service is part of this operation's name, and the name is part of the wire
        /// contract. It stays the same whatever store the implementation reads from.
        /// </summary>
        [OperationContract()]
        GetHTMLContentFilesFromAzureStorageResponseMessage GetHTMLContentFilesFromAzureStorage(GetHTMLContentFilesFromAzureStorageRequestMessage request);

        /// <summary>
        /// Auctions are written through separate CUD operations for the description, its user
        /// attributes, the round and the round's user attributes. Reads by id are declared only for
        /// the two user attribute kinds.
        /// </summary>
        [OperationContract()]
        CUDAuctionDescriptionResponseMessage CUDAuctionDescription(CUDAuctionDescriptionRequestMessage request);

        [OperationContract()]
        CUDAuctionRoundResponseMessage CUDAuctionRound(CUDAuctionRoundRequestMessage request);

        [OperationContract()]
        CUDAuctionRoundUserAttributeResponseMessage CUDAuctionRoundUserAttribute(CUDAuctionRoundUserAttributeRequestMessage request);

        /// <summary>
        /// Award detail, award report detail and award report document detail each have a CUD
        /// operation only. None has a GetById in this contract.
        /// </summary>
        [OperationContract()]
        CUDAwardDetailResponseMessage CUDAwardDetail(CUDAwardDetailRequestMessage request);

        [OperationContract()]
        CUDAwardReportDetailResponseMessage CUDAwardReportDetail(CUDAwardReportDetailRequestMessage request);

        [OperationContract()]
        CUDAwardReportDocumentDetailResponseMessage CUDAwardReportDocumentDetail(CUDAwardReportDocumentDetailRequestMessage request);

        [OperationContract()]
        AuctionRoundUserAttributeGetByIdResponseMessage AuctionRoundUserAttributeGetById(AuctionRoundUserAttributeGetByIdRequestMessage request);

        [OperationContract()]
        InitRequestAmendmentViewModelResponseMessage InitRequestAmendmentViewModel(InitRequestAmendmentViewModelRequestMessage request);

        /// <summary>
        /// This operation and
        /// GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval both select
        /// contract notice identifiers by a replies due date. They have separate messages, and
        /// nothing in the contract makes them return the same set.
        /// </summary>
        [OperationContract()]
        ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesResponseMessage ContractNoticeGetUniqueIdentifiersBetweenDueDateForReplies(ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesRequestMessage request);

        [OperationContract()]
        ContractNoticeGetDueDateForReceivingRepliesResponseMessage ContractNoticeGetDueDateForReceivingReplies(ContractNoticeGetDueDateForReceivingRepliesRequestMessage request);

        [OperationContract()]
        CUDContractDetailResponseMessage CUDContractDetail(CUDContractDetailRequestMessage request);

        /// <summary>
        /// Contract notice user approvals, responsibles for payment authorization, attestation
        /// document histories and their items, and assignation histories and their items each have
        /// a CUD operation. Each also has a matching GetById further down.
        /// </summary>
        [OperationContract()]
        CUDContractNoticeUserApprovalResponseMessage CUDContractNoticeUserApproval(CUDContractNoticeUserApprovalRequestMessage request);

        [OperationContract()]
        CUDResponsibleForPaymentAuthorizationResponseMessage CUDResponsibleForPaymentAuthorization(CUDResponsibleForPaymentAuthorizationRequestMessage request);

        [OperationContract()]
        CUDReplyEnvelopeResponseMessage CUDReplyEnvelope(CUDReplyEnvelopeRequestMessage request);

        [OperationContract()]
        CUDAttestationDocumentHistoryResponseMessage CUDAttestationDocumentHistory(CUDAttestationDocumentHistoryRequestMessage request);

        [OperationContract()]
        CUDAttestationDocumentHistoryItemResponseMessage CUDAttestationDocumentHistoryItem(CUDAttestationDocumentHistoryItemRequestMessage request);

        [OperationContract()]
        CUDAssignationHistoryResponseMessage CUDAssignationHistory(CUDAssignationHistoryRequestMessage request);

        [OperationContract()]
        CUDAssignationHistoryItemResponseMessage CUDAssignationHistoryItem(CUDAssignationHistoryItemRequestMessage request);

        /// <summary>
        /// Contract supplier bank information has a CUD operation but no GetById in this contract.
        /// </summary>
        [OperationContract()]
        CUDContractSupplierBankInformationResponseMessage CUDContractSupplierBankInformation(CUDContractSupplierBankInformationRequestMessage request);

        [OperationContract()]
        ContractNoticeUserApprovalGetByIdResponseMessage ContractNoticeUserApprovalGetById(ContractNoticeUserApprovalGetByIdRequestMessage request);

        [OperationContract()]
        ResponsibleForPaymentAuthorizationGetByIdResponseMessage ResponsibleForPaymentAuthorizationGetById(ResponsibleForPaymentAuthorizationGetByIdRequestMessage request);

        [OperationContract()]
        AttestationDocumentHistoryGetByIdResponseMessage AttestationDocumentHistoryGetById(AttestationDocumentHistoryGetByIdRequestMessage request);

        [OperationContract()]
        AttestationDocumentHistoryItemGetByIdResponseMessage AttestationDocumentHistoryItemGetById(AttestationDocumentHistoryItemGetByIdRequestMessage request);

        [OperationContract()]
        AssignationHistoryGetByIdResponseMessage AssignationHistoryGetById(AssignationHistoryGetByIdRequestMessage request);

        [OperationContract()]
        AssignationHistoryItemGetByIdResponseMessage AssignationHistoryItemGetById(AssignationHistoryItemGetByIdRequestMessage request);

        /// <summary>
        /// Execution plans are looked up by a contract detail id here and by the contract detail
        /// itself in the next operation. Each lookup has its own request type and wire name.
        /// </summary>
        [OperationContract()]
        GetContractExecutionPlansByContractDetailIdResponseMessage GetContractExecutionPlansByContractDetailId(GetContractExecutionPlansByContractDetailIdRequestMessage request);

        [OperationContract()]
        GetContractExecutionPlansByContractDetailResponseMessage GetContractExecutionPlansByContractDetail(GetContractExecutionPlansByContractDetailRequestMessage request);

        [OperationContract()]
        GetItemLinesByContractDetailIdResponseMessage GetItemLinesByContractDetailId(GetItemLinesByContractDetailIdRequestMessage request);

        [OperationContract()]
        InitContractDetailViewModelResponseMessage InitContractDetailViewModel(InitContractDetailViewModelRequestMessage request);

        // The bidders' replies list of a contract notice (part 024's opportunity dossier work area's bidders widget).
        [OperationContract()]
        GetBiddersRepliesListByContractNoticeResponseMessage GetBiddersRepliesListByContractNotice(GetBiddersRepliesListByContractNoticeRequestMessage request);

        // The negotiation round notice of a negotiation request (part 024's opportunity dossier work area's negotiation invitations).
        [OperationContract()]
        GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierResponseMessage GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier(GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierRequestMessage request);

        // The contract detail of a procurement contract, and the save of a marketplace reply envelope's document to it (part 024's
        // reply envelope, for a sales contract's envelope).
        [OperationContract()]
        GetContractDetailByProcurementContractUniqueIdentifierResponseMessage GetContractDetailByProcurementContractUniqueIdentifier(GetContractDetailByProcurementContractUniqueIdentifierRequestMessage request);

        /// <summary>
        /// Saving a reply envelope item's document is separate from CUDReplyEnvelope, with its own
        /// request and response messages.
        /// </summary>
        [OperationContract()]
        SaveReplyEnvelopeItemDocResponseMessage SaveReplyEnvelopeItemDoc(SaveReplyEnvelopeItemDocRequestMessage request);

        /// <summary>
        /// This operation and GetContractByRequestUniqueIdentifier take the same kind of key, a
        /// request's unique identifier. One returns the contract notice and the other the contract,
        /// through separate messages, so a caller needing both makes two calls.
        /// </summary>
        [OperationContract()]
        GetContractNoticeByRequestUniqueIdentifierResponseMessage GetContractNoticeByRequestUniqueIdentifier(GetContractNoticeByRequestUniqueIdentifierRequestMessage request);

        [OperationContract()]
        GetContractByRequestUniqueIdentifierResponseMessage GetContractByRequestUniqueIdentifier(GetContractByRequestUniqueIdentifierRequestMessage request);

        // A page of a contract notice's receipts (part 024's contract notice view).
        [OperationContract()]
        GetContractNoticeReceiptsQueryResponseMessage GetContractNoticeReceiptsQuery(GetContractNoticeReceiptsQueryRequestMessage request);

        // A page of a contract notice's public messages (part 024's contract notice view).
        [OperationContract()]
        GetContractNoticeMessagesResponseMessage GetContractNoticeMessages(GetContractNoticeMessagesRequestMessage request);

        // Sets the budget settings shown on a request's contract notice (part 024's procedure edit, on save).
        [OperationContract()]
        UpdateContractNoticeBudgetSettingsResponseMessage UpdateContractNoticeBudgetSettings(UpdateContractNoticeBudgetSettingsRequestMessage request);

        // Notifies the suppliers invited to a contract notice (part 024's procedure edit).
        [OperationContract()]
        NotifyInvitedSuppliersResponseMessage NotifyInvitedSuppliers(NotifyInvitedSuppliersRequestMessage request);
    }
}
