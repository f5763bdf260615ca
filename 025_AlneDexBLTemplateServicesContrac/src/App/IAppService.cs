using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Notices;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.App
{
    /// <summary>
    ///     The services contract for the app service.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/businessline/App")]
    public interface IAppService : IService
    {
        /// <summary>
        ///     The contract for the AnnualPurchasingPlanSearch operation.
        /// </summary>
        [OperationContract]
        AnnualPurchasingPlanSearchResponseMessage AnnualPurchasingPlanSearch(
            AnnualPurchasingPlanSearchRequestMessage request);

        /// <summary>
        ///     The contract for the DeleteAcquisitionBuyerDossier operation.
        /// </summary>
        [OperationContract]
        DeleteAcquisitionBuyerDossierResponseMessage DeleteAcquisitionBuyerDossier(
            DeleteAcquisitionBuyerDossierRequestMessage request);

        /// <summary>
        ///     The InitAcquisitionRelatedNoticesModel method contract.
        /// </summary>
        [OperationContract]
        InitAcquisitionRelatedNoticesModelResponseMessage InitAcquisitionRelatedNoticesModel(
            InitAcquisitionRelatedNoticesModelRequestMessage request);

        /// <summary>
        ///     The InitSupplierAnnualPurchasingPlanManagementModel method contract.
        /// </summary>
        [OperationContract]
        InitSupplierAnnualPurchasingPlanManagementModelResponseMessage
            InitSupplierAnnualPurchasingPlanManagementModel(
                InitSupplierAnnualPurchasingPlanManagementModelRequestMessage request);

        /// <summary>
        ///     The InitAnnualPurchasingPlanManagementBulkActionModel method contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        InitAnnualPurchasingPlanManagementBulkActionModelResponseMessage
            InitAnnualPurchasingPlanManagementBulkActionModel(
                InitAnnualPurchasingPlanManagementBulkActionModelRequestMessage request);

        /// <summary>
        ///     The AnnualPurchasingPlanClone method contract.
        /// </summary>
        [OperationContract]
        AnnualPurchasingPlanCloneResponseMessage AnnualPurchasingPlanClone(
            AnnualPurchasingPlanCloneRequestMessage request);

        /// <summary>
        ///     The InitAccessDeniedViewModel method contract.
        /// </summary>
        [OperationContract]
        InitAccessDeniedViewModelResponseMessage InitAccessDeniedViewModel(InitAccessDeniedViewModelRequestMessage request);

        /// <summary>
        ///     The InitAnnualPurchasingPlanEditSupplierModel method contract.
        /// </summary>
        [OperationContract]
        InitAnnualPurchasingPlanEditSupplierModelResponseMessage InitAnnualPurchasingPlanEditSupplierModel(
            InitAnnualPurchasingPlanEditSupplierModelRequestMessage request);

        /// <summary>
        ///     The InitAnnualPurchasingPlanEditModel method contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        InitAnnualPurchasingPlanEditModelResponseMessage InitAnnualPurchasingPlanEditModel(
            InitAnnualPurchasingPlanEditModelRequestMessage request);

        /// <summary>
        ///     The SaveAnnualPurchasingPlan method contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ProcedureRequestDataContract))]
        [ServiceKnownType(typeof(NegotiationRequestDataContract))]
        [ServiceKnownType(typeof(ComparativeEvaluationDataContract))]
        [ServiceKnownType(typeof(BuyerDossierDataContract))]
        [ServiceKnownType(typeof(OpportunityDossierDataContract))]
        [ServiceKnownType(typeof(ProcedureInboxDataContract))]
        [ServiceKnownType(typeof(SalesContractDataContract))]
        [ServiceKnownType(typeof(ProcedureReplyDataContract))]
        [ServiceKnownType(typeof(AwardDataContract))]
        [ServiceKnownType(typeof(ReplyAnalysisDataContract))]
        [ServiceKnownType(typeof(ComparativeAnalysisDataContract))]
        [ServiceKnownType(typeof(RequestAmendmentDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(EvaluationSheetDataContract))]
        [ServiceKnownType(typeof(NegotiationReplyDataContract))]
        [ServiceKnownType(typeof(BuyerCatalogDataContract))]
        [ServiceKnownType(typeof(OrderDataContract))]
        [ServiceKnownType(typeof(ContractInvoiceDataContract))]
        [ServiceKnownType(typeof(SupplierWarrantiesDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(ProcurementContractDataContract))]
        [ServiceKnownType(typeof(ProcedureAssessmentDataContract))]
        [ServiceKnownType(typeof(ProcurementContractModificationDataContract))]
        [ServiceKnownType(typeof(AnnualPurchasingPlanDataContract))]
        [ServiceKnownType(typeof(EAuctionRequestDataContract))]
        SaveAnnualPurchasingPlanResponseMessage SaveAnnualPurchasingPlan(SaveAnnualPurchasingPlanRequestMessage request);

        /// <summary>
        ///     The CreateAnnualPurchasingPlan method contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ProcedureRequestDataContract))]
        [ServiceKnownType(typeof(NegotiationRequestDataContract))]
        [ServiceKnownType(typeof(ComparativeEvaluationDataContract))]
        [ServiceKnownType(typeof(BuyerDossierDataContract))]
        [ServiceKnownType(typeof(OpportunityDossierDataContract))]
        [ServiceKnownType(typeof(ProcedureInboxDataContract))]
        [ServiceKnownType(typeof(SalesContractDataContract))]
        [ServiceKnownType(typeof(ProcedureReplyDataContract))]
        [ServiceKnownType(typeof(AwardDataContract))]
        [ServiceKnownType(typeof(ReplyAnalysisDataContract))]
        [ServiceKnownType(typeof(ComparativeAnalysisDataContract))]
        [ServiceKnownType(typeof(RequestAmendmentDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(EvaluationSheetDataContract))]
        [ServiceKnownType(typeof(NegotiationReplyDataContract))]
        [ServiceKnownType(typeof(BuyerCatalogDataContract))]
        [ServiceKnownType(typeof(OrderDataContract))]
        [ServiceKnownType(typeof(ContractInvoiceDataContract))]
        [ServiceKnownType(typeof(SupplierWarrantiesDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(ProcurementContractDataContract))]
        [ServiceKnownType(typeof(ProcedureAssessmentDataContract))]
        [ServiceKnownType(typeof(ProcurementContractModificationDataContract))]
        [ServiceKnownType(typeof(AnnualPurchasingPlanDataContract))]
        [ServiceKnownType(typeof(EAuctionRequestDataContract))]
        CreateAnnualPurchasingPlanResponseMessage CreateAnnualPurchasingPlan(
            CreateAnnualPurchasingPlanRequestMessage request);

        /// <summary>
        ///     The InitAnnualPurchasingPlanManagementModel method contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        InitAnnualPurchasingPlanManagementModelResponseMessage InitAnnualPurchasingPlanManagementModel(
            InitAnnualPurchasingPlanManagementModelRequestMessage request);

        /// <summary>
        ///     The PublishAnnualPurchasingPlan method contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        PublishAnnualPurchasingPlanResponseMessage PublishAnnualPurchasingPlan(
            PublishAnnualPurchasingPlanRequestMessage request);

        /// <summary>
        ///     The InitViewPlannedAcquisitionModel method contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        InitViewPlannedAcquisitionModelResponseMessage InitViewPlannedAcquisitionModel(
            InitViewPlannedAcquisitionModelRequestMessage request);

        /// <summary>
        ///     The InitAcquisitionRelatedProceduresModel method contract.
        /// </summary>
        [OperationContract]
        InitAcquisitionRelatedProceduresModelResponseMessage InitAcquisitionRelatedProceduresModel(
            InitAcquisitionRelatedProceduresModelRequestMessage request);

        /// <summary>
        ///     The SerializeAnnualPurchasingPlanAcqsAndNeeds method contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        SerializeAnnualPurchasingPlanAcqsAndNeedsResponseMessage SerializeAnnualPurchasingPlanAcqsAndNeeds(
            SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessage request);

        /// <summary>
        ///     The ValidateAnnualPurchasingPlanAcquisitions method contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        ValidateAnnualPurchasingPlanAcquisitionsResponseMessage ValidateAnnualPurchasingPlanAcquisitions(
            ValidateAnnualPurchasingPlanAcquisitionsRequestMessage request);
    }
}
