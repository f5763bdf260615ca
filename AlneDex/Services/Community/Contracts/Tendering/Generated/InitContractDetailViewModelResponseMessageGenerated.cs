// Stand-in for the product's own code: the generated part of the response message InitContractDetailViewModelResponseMessage
// (its fields, which the contract detail view reads through this type), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract detail the view shows, with what its sections list.</summary>
    [MessageContract]
    public class InitContractDetailViewModelResponseMessageGenerated : ResponseMessageDataContract
    {
        /// <summary>
        /// Each property is its own message body member with no explicit order, so WCF writes them
        /// sorted by name; this list is already alphabetical, and renaming a member changes both
        /// its element name and its place in the body. The element type here is named in full from
        /// the Community Common contracts, because the file's only using is the SOA namespace.
        /// Every value type in this message is nullable, so null means "not sent" and stays
        /// distinct from 0 or false.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> AdditionalLocationsList { get; set; }

        /// <summary>
        /// The amortization plan's start index, end index and page number are three independent
        /// nullable ints. Nothing in this type checks that the start is at most the end or ties
        /// either one to the page number, so the code that fills the message has to keep them
        /// consistent.
        /// </summary>
        [MessageBodyMember]
        public int? AmortizationPlanEndIndex { get; set; }

        [MessageBodyMember]
        public int? AmortizationPlanPageNumber { get; set; }

        [MessageBodyMember]
        public int? AmortizationPlanStartIndex { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GetAssignationHistoryItemsByContractDetailQueryResultSetDataContract> AssignationHistory { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AttestationDocumentHistoryItemDataContract> AttestationDocumentHistory { get; set; }

        /// <summary>
        /// BPINCode and BPINYear are both strings, so the year keeps whatever text the service puts
        /// in it and is not range-checked here.
        /// </summary>
        [MessageBodyMember]
        public string BPINCode { get; set; }

        [MessageBodyMember]
        public string BPINYear { get; set; }

        /// <summary>
        /// Each settings block travels twice, as inline HTML and as a URL in a separate string.
        /// Either one may be null, and nothing in this type chooses between them or requires one of
        /// them.
        /// </summary>
        [MessageBodyMember]
        public string BudgetCommitmentSettingsHTML { get; set; }

        [MessageBodyMember]
        public string BudgetCommitmentSettingsHtmlUrl { get; set; }

        [MessageBodyMember]
        public string BudgetSettingsHTML { get; set; }

        [MessageBodyMember]
        public string BudgetSettingsHtmlUrl { get; set; }

        [MessageBodyMember]
        public string BuyerCode { get; set; }

        [MessageBodyMember]
        public bool? CallBPINWebService { get; set; }

        [MessageBodyMember]
        public bool? CheckTimestampBalance { get; set; }

        [MessageBodyMember]
        public string ContentErrorMessage { get; set; }

        /// <summary>
        /// Buyer and supplier signatures use the same Fenlalio signature type in two separate
        /// lists, and only the property they sit in tells them apart. Each document-typed member in
        /// this file is named in full because the Documents namespace is not imported.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureDataContract> ContractBuyerSignatures { get; set; }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract ContractConfirmedDocument { get; set; }

        [MessageBodyMember]
        public ContractDetailDataContract ContractDetail { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetDataContract> ContractExecutionDocuments { get; set; }

        /// <summary>
        /// The two execution plan lists have different element types (ByContractDetailId versus
        /// ByContractDetail), so items from one can't be put into the other without mapping.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<GetContractExecutionPlansByContractDetailIdQueryResultSetDataContract> ContractExecutionPlans { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GetContractExecutionPlansByContractDetailQueryResultSetDataContract> ContractExecutionPlansByPercentage { get; set; }

        /// <summary>
        /// The execution plans have their own index and page triple, separate from the amortization
        /// plan's, and it is just as unchecked: start, end and page number are set independently.
        /// </summary>
        [MessageBodyMember]
        public int? ContractExecutionPlansEndIndex { get; set; }

        [MessageBodyMember]
        public int? ContractExecutionPlansPageNumber { get; set; }

        [MessageBodyMember]
        public int? ContractExecutionPlansStartIndex { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContractExecutionTypeDataContract> ContractExecutionTypes { get; set; }

        [MessageBodyMember]
        public bool? ContractExecutionVisible { get; set; }

        [MessageBodyMember]
        public string ContractFinalDocumentURI { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractFinalDocuments { get; set; }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract ContractInExecutionDocument { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractDetailModificationDataContract> ContractModifications { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureDataContract> ContractSupplierSignatures { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractDetailTypeDataContract> ContractTypes { get; set; }

        [MessageBodyMember]
        public ContractNoticeUserApprovalDataContract CurrentContractUserApproval { get; set; }

        [MessageBodyMember]
        public ReplyEnvelopeDataContract CurrentEnvelope { get; set; }

        [MessageBodyMember]
        public ContractNoticeDataContract CurrentRequest { get; set; }

        [MessageBodyMember]
        public string DossierLocationStreetAddress { get; set; }

        [MessageBodyMember]
        public AlneDex.Services.Community.Contracts.Common.LocationDataContract DossierMainLocation { get; set; }

        [MessageBodyMember]
        public string EProcurementProfileName { get; set; }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract FiduciaryDocument { get; set; }

        [MessageBodyMember]
        public string FiduciaryEntityDescription { get; set; }

        /// <summary>
        /// HasAuxFiles is a separate nullable flag, and no list in this message is tied to it here.
        /// </summary>
        [MessageBodyMember]
        public bool? HasAuxFiles { get; set; }

        /// <summary>
        /// HasProofOfDepositDocument is sent apart from the ProofOfDepositDocument list and is not
        /// derived from it in this type, so whoever fills the reply must set both.
        /// </summary>
        [MessageBodyMember]
        public bool? HasProofOfDepositDocument { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractInvoiceDataContract> InvoicesList { get; set; }

        /// <summary>
        /// IsFromContractNotice, IsFromMarketplace and ShowSpreadsheets share their names with
        /// members of the request message, but nothing in either type copies the values across, so
        /// the reply carries them only if the service sets them.
        /// </summary>
        [MessageBodyMember]
        public bool? IsFromContractNotice { get; set; }

        [MessageBodyMember]
        public bool? IsFromMarketplace { get; set; }

        [MessageBodyMember]
        public bool? IsPaymentPlan { get; set; }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract LiquidationMinuteDocument { get; set; }

        [MessageBodyMember]
        public string Market { get; set; }

        /// <summary>
        /// The element type comes from the Directory contracts and is a company feedbacks result
        /// set, even though the property is called NonCompliances.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetCompanyFeedbacksByContractQueryResultSetDataContract> NonCompliances { get; set; }

        /// <summary>
        /// Payment methods and payment terms are option lists from the SupportData contracts, named
        /// in full for the same reason as the location types.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract> PaymentMethods { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionDataContract> PaymentTerms { get; set; }

        [MessageBodyMember]
        public string ProcessCodeBuyer { get; set; }

        [MessageBodyMember]
        public string ProcessCodeSupplier { get; set; }

        /// <summary>
        /// This is a list of documents despite its singular name; an empty list and a null list are
        /// different states on the wire.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ProofOfDepositDocument { get; set; }

        [MessageBodyMember]
        public string QuestionnaireHTML { get; set; }

        /// <summary>
        /// The questionnaire, like the settings blocks, comes as HTML and as a URL.
        /// QuestionnaireLocked is a separate nullable flag that nothing here derives from either of
        /// them.
        /// </summary>
        [MessageBodyMember]
        public string QuestionnaireHtmlUrl { get; set; }

        [MessageBodyMember]
        public bool? QuestionnaireLocked { get; set; }

        [MessageBodyMember]
        public bool? ShowAdditionalInformation { get; set; }

        [MessageBodyMember]
        public bool? ShowDistinctedCompanyInformation { get; set; }

        [MessageBodyMember]
        public bool? ShowSpreadsheets { get; set; }

        [MessageBodyMember]
        public bool? ShowSubmissionAlsoInPaper { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DeliveryConditionItemDataContract> StandardDeliveryConditions { get; set; }

        [MessageBodyMember]
        public string SupplierCode { get; set; }

        [MessageBodyMember]
        public bool? SupplierIsGroupedCompany { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SupplierWarrantiesDataContract> SupplierWarrantiesList { get; set; }

        [MessageBodyMember]
        public string TimeZoneCode { get; set; }

        /// <summary>
        /// The advance payment is a decimal, so base-10 amounts keep their exact digits. Null means
        /// no value was sent, not zero.
        /// </summary>
        [MessageBodyMember]
        public decimal? ValueOfAdvancedPayment { get; set; }

        [MessageBodyMember]
        public string WarrantyDetailTitle { get; set; }

        /// <summary>
        /// Warranty documents are Fenlalio documents, while SupplierWarrantiesList holds the
        /// Tendering warranty contracts. The two lists are sent independently and nothing here
        /// pairs their entries.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> WarrantyDocuments { get; set; }
    }
}
