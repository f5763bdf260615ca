/*
 * Declares a WCF service contract shared by clients and the server. Each operation takes exactly
 * one request message object and returns one response message object. The WCF runtime serializes
 * both with the data contract serializer and dispatches each call by its action to whatever class
 * implements this interface. The contract itself enforces no order of calls, so any sequencing
 * lives in the implementation or the caller. Eight operations repeat one list of 25 question types
 * and one operation carries a separate list of 25 support-data types, and those lists must be kept
 * in step by hand.
 */
using AlneDex.Guaranting.Services.Contracts.Contracts;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Marketplace.Contracts.Guaranting;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    /// <summary>
    /// The Namespace value becomes the XML namespace of the contract and the start of every
    /// operation's default action, which joins this namespace, the interface name and the method
    /// name. Changing any of the three changes what goes on the wire, and proxies generated from
    /// the older contract stop matching until they are regenerated.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/guaranting/Contracts")]
    public interface IContractsService : IService
    {
        #region Folder Guaranting

        /// <summary>
        /// There are no ServiceKnownType attributes here. A subclass placed in either message must
        /// therefore be made known another way, for example by KnownType on the data contract
        /// itself, or serializing that message fails.
        /// </summary>
        [OperationContract]
        GuarantingContractSearchResponseMessage GuarantingContractSearch(GuarantingContractSearchRequestMessage request);

        /// <summary>
        /// Close, activate and deactivate are three separate operations, each with its own action
        /// and message pair, instead of one operation with a status flag. Rules about which of
        /// these transitions is allowed must be checked by the implementation, since nothing here
        /// prevents calling them in any order.
        /// </summary>
        [OperationContract]
        BuyerGuarantingContractCloseResponseMessage BuyerGuarantingContractClose(BuyerGuarantingContractCloseRequestMessage request);

        /// <summary>
        /// Declaration order inside the interface has no effect on dispatch, because WCF matches an
        /// incoming call by its action and not by the method's position.
        /// </summary>
        [OperationContract]
        BuyerGuarantingContractActivateResponseMessage BuyerGuarantingContractActivate(BuyerGuarantingContractActivateRequestMessage request);
        /// <summary>
        /// Like every operation here this is request-reply, so the response arrives on the same
        /// call. A fault raised by the service surfaces to the caller as an exception thrown from
        /// this method.
        /// </summary>
        [OperationContract]
        InitGuarantingContractManagementModelResponseMessage InitGuarantingContractManagementModel(InitGuarantingContractManagementModelRequestMessage request);

        /// <summary>
        /// Having its own request type lets fields be added to the deactivate request without
        /// touching close or activate. The data contract serializer leaves members missing from an
        /// older sender at their default values.
        /// </summary>
        [OperationContract]
        BuyerGuarantingContractDeactivateResponseMessage BuyerGuarantingContractDeactivate(BuyerGuarantingContractDeactivateRequestMessage request);
        
        /// <summary>
        /// Unlike InitPaymentMapManagementBulkActionModel, this bulk-action operation declares none
        /// of the question types. Its messages can only carry question subclasses that are made
        /// known by their own data contracts.
        /// </summary>
        [OperationContract]
        InitGuarantingContractManagementBulkActionModelResponseMessage InitGuarantingContractManagementBulkActionModel(InitGuarantingContractManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// Each ServiceKnownType names a concrete question class the serializer may meet wherever
        /// this operation's messages declare a base type. Without the entry, a message holding that
        /// subclass fails to serialize on one side or to deserialize on the other. The same 25
        /// entries appear on all eight operations that carry them, so a new question type has to be
        /// added to every one of these lists.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        InitBuyerGuarantingContractVersionDisplayModelResponseMessage InitBuyerGuarantingContractVersionDisplayModel(InitBuyerGuarantingContractVersionDisplayModelRequestMessage request);

        /// <summary>
        /// The supplier and buyer edit models are separate operations with separate messages but
        /// identical known-type lists. Leaving a type out of just one list makes only that
        /// operation fail, and only when its message actually contains that type.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        InitSupplierGuarantingContractEditModelResponseMessage InitSupplierGuarantingContractEditModel(InitSupplierGuarantingContractEditModelRequestMessage request);

        /// <summary>
        /// The order of the ServiceKnownType attributes does not matter to the serializer. Keeping
        /// the lists in the same order only makes it easier to compare them by eye.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        InitBuyerGuarantingContractEditModelResponseMessage InitBuyerGuarantingContractEditModel(InitBuyerGuarantingContractEditModelRequestMessage request);
        
        /// <summary>
        /// ApplyCreditNotes declares no known types and closes the first region. Regions only group
        /// the source and have no effect on the published contract.
        /// </summary>
        [OperationContract]
        ApplyCreditNotesResponseMessage ApplyCreditNotes(ApplyCreditNotesRequestMessage request);

        #endregion

        #region Folder PaymentMap

        /// <summary>
        /// Although it sits in the payment map region, this operation carries the full question
        /// list. Its financial document messages may therefore hold any of the 25 question types.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        InitFinancialDocumentDisplayModelResponseMessage InitFinancialDocumentDisplayModel(InitFinancialDocumentDisplayModelRequestMessage request);

        /// <summary>
        /// If question objects from this edit model's response are sent back through CUDPaymentMap,
        /// both legs can serialize them, because that operation declares the same 25 types.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        InitPaymentMapEditModelResponseMessage InitPaymentMapEditModel(InitPaymentMapEditModelRequestMessage request);

        /// <summary>
        /// Send to approval, send for payment and reject are independent operations. Nothing in the
        /// contract stops a client from sending a map for payment before it was sent to approval,
        /// so any required order must be enforced by the implementation.
        /// </summary>
        [OperationContract]
        PaymentMapSendToApprovalResponseMessage PaymentMapSendToApproval(PaymentMapSendToApprovalRequestMessage request);

        /// <summary>
        /// This operation has its own response type, distinct from the one returned by
        /// PaymentMapSendToApproval. A client can therefore tell from the type alone which step
        /// answered.
        /// </summary>
        [OperationContract]
        PaymentMapSendForPaymentResponseMessage PaymentMapSendForPayment(PaymentMapSendForPaymentRequestMessage request);

        /// <summary>
        /// Like the two send operations beside it, reject carries no ServiceKnownType attributes.
        /// </summary>
        [OperationContract]
        PaymentMapRejectResponseMessage PaymentMapReject(PaymentMapRejectRequestMessage request);
        /// <summary>
        /// The financial document management model declares no question types, while the financial
        /// document display model above does. Question subclasses can therefore appear in the
        /// display messages but not, through this contract, in these.
        /// </summary>
        [OperationContract]
        InitFinancialDocumentManagementModelResponseMessage InitFinancialDocumentManagementModel(InitFinancialDocumentManagementModelRequestMessage request);

        /// <summary>
        /// Here the pattern is reversed from the financial documents: the payment map management
        /// model carries the question list, while its financial document counterpart does not.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        InitPaymentMapManagementModelResponseMessage InitPaymentMapManagementModel(InitPaymentMapManagementModelRequestMessage request);

        /// <summary>
        /// The bulk-action variant for payment maps repeats the full question list. This differs
        /// from the guaranting contract bulk-action operation, which declares none.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        InitPaymentMapManagementBulkActionModelResponseMessage InitPaymentMapManagementBulkActionModel(InitPaymentMapManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// The bank management model declares no known types.
        /// </summary>
        [OperationContract]
        InitPaymentMapBankManagementModelResponseMessage InitPaymentMapBankManagementModel(InitPaymentMapBankManagementModelRequestMessage request);

        /// <summary>
        /// Import and export with DORNEFEN are request-reply calls, as OperationContract is not marked
        /// one-way. The caller blocks until the exchange completes or the binding times out.
        /// </summary>
        [OperationContract]
        ImportPaymentMapFromDORNEFENResponseMessage ImportPaymentMapFromDORNEFEN(ImportPaymentMapFromDORNEFENRequestMessage request);

        /// <summary>
        /// Initialising the import model is a separate call from the import itself. The contract
        /// does not require this call to come first.
        /// </summary>
        [OperationContract]
        InitImportFinancialDocumentsFromDORNEFENModelResponseMessage InitImportFinancialDocumentsFromDORNEFENModel(InitImportFinancialDocumentsFromDORNEFENModelRequestMessage request);

        /// <summary>
        /// Exports a single payment map. ExportAllToDORNEFEN and ExportPaymentMapToBESsplitSuppliers are
        /// separate operations with their own message types.
        /// </summary>
        [OperationContract]
        ExportPaymentMapToDORNEFENResponseMessage ExportPaymentMapToDORNEFEN(ExportPaymentMapToDORNEFENRequestMessage request);

        /// <summary>
        /// The export-all operation returns its outcome in a single response message. Since the
        /// call is not one-way, a failure during the export reaches the caller as a fault on this
        /// call and is not silently lost.
        /// </summary>
        [OperationContract]
        ExportAllToDORNEFENResponseMessage ExportAllToDORNEFEN(ExportAllToDORNEFENRequestMessage request);

        #endregion

        /// <summary>
        /// CUDPaymentMap lies outside both regions but belongs to the same contract. It is the only
        /// operation after the PaymentMap region that carries the question list, so question
        /// objects may travel in either direction on this call.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        CUDPaymentMapResponseMessage CUDPaymentMap(CUDPaymentMapRequestMessage request);

        /// <summary>
        /// How many results one response holds is decided by the message classes and the
        /// implementation. The binding's maximum received message size still bounds it on the wire,
        /// and a response larger than that limit is rejected.
        /// </summary>
        [OperationContract]
        PaymentMapSearchResponseMessage PaymentMapSearch(PaymentMapSearchRequestMessage request);

        /// <summary>
        /// The financial document search is declared like PaymentMapSearch. It has its own message
        /// pair and no known types.
        /// </summary>
        [OperationContract]
        FinancialDocumentSearchResponseMessage FinancialDocumentSearch(FinancialDocumentSearchRequestMessage request);

        /// <summary>
        /// Creating signature data and checking whether a user has signed are separate round trips.
        /// No TransactionFlow attribute is present, so state can change between the two calls, and
        /// a client that checks and then creates must allow for that.
        /// </summary>
        [OperationContract]
        CreatePaymentMapSignatureDataResponseMessage CreatePaymentMapSignatureData(CreatePaymentMapSignatureDataRequestMessage request);

        /// <summary>
        /// The answer comes back inside a response message rather than as a bare value. Fields can
        /// be added to that message without changing this operation's signature or action.
        /// </summary>
        [OperationContract]
        IsPaymentMapSignedByUserResponseMessage IsPaymentMapSignedByUser(IsPaymentMapSignedByUserRequestMessage request);

        /// <summary>
        /// Here the method name ends in Gateway while the message types do not. The wire name and
        /// action follow the method name, not the message names. The known types are support-data
        /// item classes, a different list of 25 from the question list, so changes to one list
        /// never cover the other.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(UnitOfMeasurementDataContract))]
        [ServiceKnownType(typeof(FrameworkAgreementPillarItemDataContract))]
        [ServiceKnownType(typeof(TypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(BaseAnnouncementTypeItemDataContract))]
        [ServiceKnownType(typeof(BaseCompanyTypeItemDataContract))]
        [ServiceKnownType(typeof(BaseContractTypeItemDataContract))]
        [ServiceKnownType(typeof(BaseLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(BaseProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionItemDataContract))]
        [ServiceKnownType(typeof(PaymentModeOptionDataContract))]
        [ServiceKnownType(typeof(PaymentTermOptionDataContract))]
        [ServiceKnownType(typeof(LegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(SpecificLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(SubProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CompanyBranchItemDataContract))]
        [ServiceKnownType(typeof(CompanySectorItemDataContract))]
        [ServiceKnownType(typeof(CompanyTaxSystemItemDataContract))]
        [ServiceKnownType(typeof(ScopeOfInfluenceItemDataContract))]
        [ServiceKnownType(typeof(CommercialAgreementItemDataContract))]
        [ServiceKnownType(typeof(FiduciaryEntityDataContract))]
        [ServiceKnownType(typeof(JustificationTypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(DocClassificationDataContract))]
        [ServiceKnownType(typeof(TypeOfDocumentItemDataContract))]
        [ServiceKnownType(typeof(FrameworkAgreementPointItemDataContract))]
        [ServiceKnownType(typeof(ClarificationQuestionTypeDataContract))]
        GetCompanyByCodeResponseMessage GetCompanyByCodeGateway(GetCompanyByCodeRequestMessage request);


        /// <summary>
        /// This second export target has its own operation and message pair, separate from the two
        /// export operations in the region above. It declares no known types.
        /// </summary>
        [OperationContract]
        ExportPaymentMapToBESsplitSuppliersResponseMessage ExportPaymentMapToBESsplitSuppliers(ExportPaymentMapToBESsplitSuppliersRequestMessage request);

        /// <summary>
        /// Adding operations is tolerated by existing clients, since calls are matched by action
        /// and an older proxy simply never sends the new ones. Renaming or removing an operation,
        /// however, breaks every caller that still uses it.
        /// </summary>
        [OperationContract]
        CompanySearchWithoutGuarantingResponseMessage CompanySearchWithoutGuaranting(CompanySearchWithoutGuarantingRequestMessage request);
    }
}
