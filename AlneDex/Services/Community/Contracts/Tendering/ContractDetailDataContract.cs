// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractDetailDataContract (the fields of its model, which the contract detail view's transforms copy).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract detail on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ContractDetailCreateDataContract))]
    [KnownType(typeof(ContractDetailUpdateDataContract))]
    public class ContractDetailDataContract : EntityDataContract
    {
        /// <summary>
        /// Nullable here, unlike the plain long ids in the CUD request messages' EntitiesToDelete
        /// lists. Every member of this class is either a nullable value or a reference type, so any
        /// member can be left unset when sent.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public bool? IsERPIntegrated { get; set; }

        [DataMember]
        public string PaymentNoteReference { get; set; }

        [DataMember]
        public bool? IsCounterProposal { get; set; }

        [DataMember]
        public string BuyerDossierTypeOfContract { get; set; }

        /// <summary>
        /// Liquidation, EnvironmentObligation, PostConsumptionObligation and Reversion each pair a
        /// flag with a date here and, further down, an end date. The class holds no rule tying a
        /// flag to its dates, so any combination of set and null values can be sent.
        /// </summary>
        [DataMember]
        public bool? Liquidation { get; set; }

        [DataMember]
        public bool? EnvironmentObligation { get; set; }

        [DataMember]
        public bool? PostConsumptionObligation { get; set; }

        [DataMember]
        public bool? Reversion { get; set; }

        /// <summary>
        /// Each of these four dates is separate from its flag above, and null is the only way to
        /// leave one unset.
        /// </summary>
        [DataMember]
        public System.DateTime? LiquidationDate { get; set; }

        [DataMember]
        public System.DateTime? EnvironmentObligationDate { get; set; }

        [DataMember]
        public System.DateTime? PostConsumptionObligationDate { get; set; }

        [DataMember]
        public System.DateTime? ReversionDate { get; set; }

        /// <summary>
        /// A plain string that nothing in this class computes or checks, so it travels as the
        /// sender set it; the same holds for the two budget hashes further down.
        /// </summary>
        [DataMember]
        public string QuestionnaireHTMLHash { get; set; }

        [DataMember]
        public string EProcurementProfileName { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        /// <summary>
        /// An int? version number kept apart from Id, so one Id can appear with different
        /// ContractVersion values.
        /// </summary>
        [DataMember]
        public int? ContractVersion { get; set; }

        /// <summary>
        /// Closes the Liquidation group declared above. Unlike the three groups that follow,
        /// Liquidation has an end date but no reason member.
        /// </summary>
        [DataMember]
        public System.DateTime? LiquidationEndDate { get; set; }

        [DataMember]
        public System.DateTime? EnvironmentObligationEndDate { get; set; }

        /// <summary>
        /// EnvironmentObligation, PostConsumptionObligation and Reversion each end with an end date
        /// and a free-text reason.
        /// </summary>
        [DataMember]
        public string EnvironmentObligationReason { get; set; }

        [DataMember]
        public System.DateTime? PostConsumptionObligationEndDate { get; set; }

        [DataMember]
        public string PostConsumptionObligationReason { get; set; }

        [DataMember]
        public System.DateTime? ReversionEndDate { get; set; }

        [DataMember]
        public string ReversionReason { get; set; }

        /// <summary>
        /// A long? reference by id; the class carries no other member of the record it points to.
        /// </summary>
        [DataMember]
        public long? LiquidationMinuteId { get; set; }

        [DataMember]
        public bool? DocumentsSignedByBuyerAndSupplier { get; set; }

        [DataMember]
        public System.DateTime? ContractSignatureDate { get; set; }

        /// <summary>
        /// The expenditure approver and the supervisor are each given as three separate strings
        /// (name, type of document and document number), with nothing here linking the three.
        /// </summary>
        [DataMember]
        public string ExpenditureApproverName { get; set; }

        [DataMember]
        public string ExpenditureApproverTypeOfDocument { get; set; }

        [DataMember]
        public string ExpenditureApproverDocumentNumber { get; set; }

        [DataMember]
        public string SupervisorName { get; set; }

        [DataMember]
        public string SupervisorTypeOfDocument { get; set; }

        [DataMember]
        public string SupervisorDocumentNumber { get; set; }

        [DataMember]
        public string BudgetSettingsHTMLHash { get; set; }

        [DataMember]
        public string BudgetCommitmentSettingsHTMLHash { get; set; }

        /// <summary>
        /// The only enum taken from the Fenlalio common library namespace; the other enum members
        /// use types from this Tendering namespace. Both ends of the wire need that library's type.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ContractExecutionTypeDataContract? ContractExecutionType { get; set; }

        [DataMember]
        public string ContractLocationUniqueIdentifier { get; set; }

        [DataMember]
        public bool? ContractExecutionIsVisible { get; set; }

        [DataMember]
        public bool? HasDocumentsTypeClass { get; set; }

        [DataMember]
        public string DocumentsTypeClass { get; set; }

        /// <summary>
        /// Two separate document ids; either, both or neither may be set.
        /// </summary>
        [DataMember]
        public long? ContractConfirmedDocumentId { get; set; }

        [DataMember]
        public long? ContractInExecutionDocumentId { get; set; }

        [DataMember]
        public bool? ComplyWithMinimalPurchaseFromSmallProducers { get; set; }

        [DataMember]
        public bool? HasItemsNotRelatedToTheArticle { get; set; }

        [DataMember]
        public bool? EnvironmentalSustainability { get; set; }

        [DataMember]
        public bool? AcquireEnvironmentalRequirements { get; set; }

        [DataMember]
        public bool? BidEvaluationCriteriaAssociated { get; set; }

        [DataMember]
        public bool? ContractualObligationsAssociated { get; set; }

        [DataMember]
        public bool? EcoLabelingUsed { get; set; }

        [DataMember]
        public bool? ProcessAssociatedWithSentenceT302 { get; set; }

        [DataMember]
        public bool? PublicFilesIsOnExternalStorage { get; set; }

        /// <summary>
        /// The only currency member in the class, and ContractValue below carries no currency of
        /// its own.
        /// </summary>
        [DataMember]
        public string SalesContractCurrencyCode { get; set; }

        /// <summary>
        /// Categorization uses code, version, norm and default category code, the same four-part
        /// shape as the ClassificationCALVALIO members of CalvalioObjectDataContract.
        /// </summary>
        [DataMember]
        public string CategorizationCode { get; set; }

        [DataMember]
        public string CategorizationVersion { get; set; }

        [DataMember]
        public string CategorizationNorm { get; set; }

        [DataMember]
        public string CategorizationDefaultCategoryCode { get; set; }

        /// <summary>
        /// ProcedureCountry uses the same code, version and norm shape but has no default category
        /// code.
        /// </summary>
        [DataMember]
        public string ProcedureCountryCode { get; set; }

        [DataMember]
        public string ProcedureCountryVersion { get; set; }

        [DataMember]
        public string ProcedureCountryNorm { get; set; }

        /// <summary>
        /// String identifiers, unlike the numeric Id. The request, award, procurement contract,
        /// opportunity dossier and reply are all linked by such strings rather than by ids.
        /// </summary>
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public string AwardUniqueIdentifier { get; set; }

        [DataMember]
        public string ProcurementContractUniqueIdentifier { get; set; }

        [DataMember]
        public string OpportunityDossierUniqueIdentifier { get; set; }

        /// <summary>
        /// A string, while BaseState below is an enum and StateLabel above is another string. The
        /// class does not keep these three state members in step.
        /// </summary>
        [DataMember]
        public string RequestState { get; set; }

        [DataMember]
        public string ReplyUniqueIdentifier { get; set; }

        [DataMember]
        public string ReplyReference { get; set; }

        [DataMember]
        public bool? FromOpportunityDossier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// A decimal? amount with no unit attached; read it with SalesContractCurrencyCode.
        /// </summary>
        [DataMember]
        public decimal? ContractValue { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Tendering.ContractDetailTypeDataContract? Type { get; set; }

        /// <summary>
        /// This number only has meaning with ContractDurationType's unit. The class does not derive
        /// EndDate from StartDate plus the duration, so all three are sent as set.
        /// </summary>
        [DataMember]
        public int? ContractDuration { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Tendering.DurationTypeDataContract? ContractDurationType { get; set; }

        [DataMember]
        public System.DateTime? StartDate { get; set; }

        [DataMember]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// A day count kept as its own int?, separate from EndDate.
        /// </summary>
        [DataMember]
        public int? ExtendedDays { get; set; }

        [DataMember]
        public System.DateTime? SaleDate { get; set; }

        [DataMember]
        public bool? HasLegalBinding { get; set; }

        [DataMember]
        public string FinancialDossierUniqueIdentifier { get; set; }

        /// <summary>
        /// The supplier is referenced by a numeric id, the client by a string code.
        /// </summary>
        [DataMember]
        public long? SupplierCompanyId { get; set; }

        [DataMember]
        public string ClientCompanyCode { get; set; }

        [DataMember]
        public bool? ClientVIPAccount { get; set; }

        [DataMember]
        public long? SubmissionUserId { get; set; }

        [DataMember]
        public string BusinessOperationName { get; set; }

        [DataMember]
        public string BusinessOperationReference { get; set; }

        [DataMember]
        public string BusinessOperationDescription { get; set; }

        /// <summary>
        /// Operation members are strings, joined to other records by OperationUniqueIdentifier
        /// rather than by an id.
        /// </summary>
        [DataMember]
        public string PublicOperationCode { get; set; }

        [DataMember]
        public string OperationUniqueIdentifier { get; set; }

        [DataMember]
        public string OperationTypeCode { get; set; }

        [DataMember]
        public bool? HasDeliveryLocation { get; set; }

        /// <summary>
        /// A flag beside a free-text address. Both are sent as set, since the class copies nothing
        /// from one to the other.
        /// </summary>
        [DataMember]
        public bool? SameAddressOfOperation { get; set; }

        [DataMember]
        public string AddressOfOperation { get; set; }

        [DataMember]
        public string MainLocationUniqueIdentifier { get; set; }

        [DataMember]
        public string SupplierComments { get; set; }

        [DataMember]
        public string InternalComments { get; set; }

        [DataMember]
        public long? ContractTemplateId { get; set; }

        [DataMember]
        public string OtherPaymentTerm { get; set; }

        /// <summary>
        /// An enum state, separate from the string StateLabel and RequestState members.
        /// </summary>
        [DataMember]
        public AlneDex.Services.Community.Contracts.Tendering.ContractDetailStateDataContract? BaseState { get; set; }

        [DataMember]
        public System.DateTime? DeliveryStartDate { get; set; }

        [DataMember]
        public System.DateTime? DeliveryEndDate { get; set; }

        /// <summary>
        /// Like ContractDuration, this number is read with its unit member, here
        /// ExpectedDurationUnit.
        /// </summary>
        [DataMember]
        public int? ExpectedDuration { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Tendering.ContractDetailExpectedDurationUnitsDataContract? ExpectedDurationUnit { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Tendering.ContractDetailIncotermsDataContract? Incoterm { get; set; }

        [DataMember]
        public string StandardDeliveryCondition { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Tendering.ContractDetailDeliveryMethodsDataContract? DeliveryMethod { get; set; }

        /// <summary>
        /// PaymentConditions and PaymentPeriodicity are enums, while PaymentMethod, PaymentTerm and
        /// OtherPaymentTerm are free strings.
        /// </summary>
        [DataMember]
        public AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentConditionsDataContract? PaymentConditions { get; set; }

        [DataMember]
        public string PaymentMethod { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentPeriodsDataContract? PaymentPeriodicity { get; set; }

        [DataMember]
        public System.DateTime? BillingStartDate { get; set; }

        [DataMember]
        public System.DateTime? BillingEndDate { get; set; }

        /// <summary>
        /// An enum choice beside the free-text BillingAddress. Nothing here fills the address from
        /// the option.
        /// </summary>
        [DataMember]
        public AlneDex.Services.Community.Contracts.Tendering.ContractDetailBillingAddressOptionsDataContract? BillingAddressOption { get; set; }

        [DataMember]
        public string BillingAddress { get; set; }

        [DataMember]
        public string PaymentTerm { get; set; }

        /// <summary>
        /// IsRenewable and IsBreakable each pair a flag with a date, under the same rule as the
        /// obligation groups: the class ties neither date to its flag.
        /// </summary>
        [DataMember]
        public bool? IsRenewable { get; set; }

        [DataMember]
        public System.DateTime? RenewalDate { get; set; }

        [DataMember]
        public bool? IsBreakable { get; set; }

        [DataMember]
        public System.DateTime? BreakingDate { get; set; }

        /// <summary>
        /// The last scalar member. The financial settings follow as one nested data contract, which
        /// is null when not sent.
        /// </summary>
        [DataMember]
        public System.DateTime? SendToBuyerDate { get; set; }

        // The contract's financial settings (its warranties, compliances, payment plan ...).
        [DataMember]
        public ContractNoticeViewFinancialSettingsDataContract FinancialSettings { get; set; }
    }
}
