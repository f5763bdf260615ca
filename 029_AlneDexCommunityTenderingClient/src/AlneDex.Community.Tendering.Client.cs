namespace AlneDex.Community.Tendering.Client {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// ContractNotice Data Contract Class
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNotice))]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ContractNoticeDataContractGenerated : Entity {
        
        private System.Nullable<bool> AcceptAlternativeItemsField;
        
        private System.Nullable<bool> AcceptBundleItemsField;
        
        private System.Nullable<bool> AcceptExtraItemsField;
        
        private System.Nullable<bool> AcceptPartialAwardsField;
        
        private System.Nullable<bool> AcceptPartialBidsField;
        
        private System.Nullable<bool> AcceptSplitItemsField;

        private System.Nullable<bool> AcceptVariantBidsField;
        
        private System.Nullable<bool> AcceptVolumeDiscountField;
        
        private System.Nullable<AcceptedBidsFormatDataContract> AcceptedBidsFormatField;
        
        private string AdditionalInformationField;
        
        private string AditionalInfoField;
        
        private System.Nullable<bool> AllowAuctionField;
        
        private System.Nullable<bool> AllowEvalSimulationField;
        
        private System.Nullable<bool> AllowNegotiationField;
        
        private bool AllowNewInterestedsField;
        
        private System.Nullable<bool> AllowVisitsToThePlaceOfWorkField;
        
        private System.Nullable<bool> AutomaticallyOpenedField;
        
        private System.Nullable<decimal> BasePriceField;
        
        private System.Nullable<int> BidMaintenanceTermField;
        
        private System.Nullable<DurationTypeDataContract> BidMaintenanceTermTypeField;
        
        private string BusinessOperationDescriptionField;
        
        private string BusinessOperationNameField;
        
        private string BuyerDossierUniqueIdentifierField;
        
        private string CancelReasonField;
        
        private CalvalioObjectCUDListDataContract CategoriesSelectionField;
        
        private System.Nullable<long> CategoryIdField;
        
        private string CodeField;
        
        private Contact ContactField;
        
        private System.Nullable<int> ContractDurationField;
        
        private System.Nullable<DurationTypeDataContract> ContractDurationTypeField;
        
        private System.Nullable<System.DateTime> ContractExecutionEndDateField;
        
        private System.Nullable<System.DateTime> ContractExecutionStartDateField;
        
        private ContractNoticeCancelData ContractNoticeCancelDataField;
        
        private ContractNoticeDocList ContractNoticeDocumentListField;
        
        private ContractNoticeStateDataContract ContractNoticeStateField;
        
        private ContractNoticeTypeDataContract ContractNoticeTypeField;
        
        private Party ContractingAuthorityField;
        
        private string ContractingAuthorityCompanyCodeField;
        
        private int CurrentVersionField;
        
        private System.Nullable<bool> DefineBasePriceField;
        
        private System.Nullable<bool> DefineMinimumPriceField;
        
        private string DeliveryConditionsField;
        
        private string DescriptionField;
        
        private System.Nullable<bool> DisplaySerialNumberField;
        
        private ContractEnvelopeItemDocCUDListDataContract DocsToDeliverOnAwardField;
        
        private DocumentConfidentialityStatusChangeCUDListDataContract DocumentConfidentialityChangesField;
        
        private System.Nullable<System.DateTime> DueDateForReceivingClarificationsField;
        
        private System.Nullable<System.DateTime> DueDateForReceivingObjectionsField;
        
        private System.Nullable<System.DateTime> DueDateForReceivingRepliesField;
        
        private System.Nullable<System.DateTime> DueDateForVisitsField;
        
        private string EvaluationHTMLHashField;
        
        private string EvaluationSystemFileIdField;
        
        private string EvaluationSystemKeyLocationField;
        
        private string FullLocationField;
        
        private long IdField;
        
        private System.Nullable<short> IntermediumDecimalPlacesField;
        
        private System.Nullable<System.DateTime> InternationalOfficialPublishingDateField;
        
        private System.Nullable<InvitationScopeTypeDataContract> InvitationScopeField;
        
        private PartyCUDListDataContract InvitedPartiesField;
        
        private bool IsAuctionFromRequestField;
        
        private bool IsPublicField;
        
        private System.Nullable<bool> IsSuspendedField;
        
        private ProcedureLanguageCUDListDataContract LanguagesField;
        
        private string LegalFrameWorkCodeField;
        
        private string LegalFrameWorkNameField;
        
        private string LocationUniqueIdentifierField;
        
        private ContractNoticeLotCUDListDataContract LotsField;
        
        private Party ManagingAuthorityField;
        
        private string ManagingAuthorityCompanyCodeField;
        
        private string MarketField;
        
        private string MarketplaceNameField;
        
        private string MessageBoxBuyerDossierAddressField;
        
        private string MessageBoxRequestAddressField;
        
        private System.Nullable<decimal> MinPriceField;
        
        private string NationalOfficialNoticeNumberField;
        
        private string NationalOfficialNoticePDFLinkField;
        
        private System.Nullable<bool> NationalOfficialPlatformOriginatedField;
        
        private System.Nullable<System.DateTime> NationalOfficialPublishingDateField;

        private System.Nullable<int> NumberInvitedCompaniesField;
        
        private System.Nullable<bool> OnlineNegotiationField;
        
        private System.Nullable<bool> OpeningOfProposalsIsAPublicEventField;
        
        private string OpeningProposalsEventNotesField;
        
        private System.Nullable<System.DateTime> OpeningRepliesDateField;
        
        private string OperationTypeCodeField;
        
        private string OperationUniqueIdentifierField;
        
        private string PPIField;
        
        private string PaymentMethodField;
        
        private string PaymentTermField;
        
        private string PhaseNameField;
        
        private string PreviousPhaseContractNoticeField;
        
        private string PreviousPhaseNameField;
        
        private string PreviousPhaseRequestField;
        
        private System.Nullable<bool> PriceBoundariesPerLotField;
        
        private string ProcedureCountryCodeField;
        
        private string ProcedureCountryNormField;
        
        private string ProcedureCountryVersionField;
        
        private string ProcedureCurrencyCodeField;
        
        private string ProcedureProfileLabelField;
        
        private string ProcedureProfileNameField;
        
        private int ProcedureProfileVersionField;
        
        private AggregationListDataContract PublicMessagesIdsField;
        
        private string PublicOperationCodeField;
        
        private string PublishUserCodeField;
        
        private string QuestionnaireFileIdField;
        
        private string QuestionnaireHTMLHashField;
        
        private string QuestionnaireKeyLocationField;
        
        private string QuestionnairePdfFileNameField;
        
        private AggregationListDataContract ReceiptsIdsField;
        
        private string RelatedBuyerCatalogueField;
        
        private System.Nullable<bool> RequestForFrameworkAgreementField;
        
        private System.Nullable<bool> RequestFromBuyerCatalogueField;
        
        private string RequestNameField;
        
        private System.Nullable<System.DateTime> RequestOnlinePublishingDateField;
        
        private string RequestReferenceField;
        
        private string RequestSerialNumberField;
        
        private System.Nullable<System.DateTime> RequestStartDateField;
        
        private string RequestTypeField;
        
        private string RequestUniqueIdentifierField;
        
        private System.Nullable<bool> RequireSubmissionOfSamplesField;
        
        private ContractEnvelopeCUDListDataContract RequiredEnvelopesField;
        
        private string ResponsibleUserCodeField;
        
        private string SampleSubmissionNotesField;
        
        private bool ShowAdditionalInformationField;
        
        private bool ShowAwardDetailsOnPublicSearchField;
        
        private System.Nullable<bool> ShowPublishUserField;
        
        private System.Nullable<bool> ShowResponsibleUserField;
        
        private bool ShowSubmissionAlsoInPaperField;
        
        private System.Nullable<short> SpecificLegalFrameWorkBASECodeField;
        
        private string SpecificLegalFrameWorkNameField;
        
        private string SubTypeOfContractField;
        
        private string SupplierBusinessCardNameField;
        
        private ContractSuspensionReasonCUDListDataContract SuspensionsField;
        
        private string TimeZoneField;
        
        private System.Nullable<short> TotalDecimalPlacesField;
        
        private string TypeOfContractField;
        
        private string UniqueIdentifierField;
        
        private Categorization VirtualCategoryField;

        private System.Nullable<WhenWillSampleSubmissionBeRequiredEnumDataContract> WhenWillSampleSubmissionBeRequiredField;
        
        /// <summary>
        /// Gets or sets AcceptAlternativeItems
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AcceptAlternativeItems {
            get {
                return this.AcceptAlternativeItemsField;
            }
            set {
                this.AcceptAlternativeItemsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AcceptBundleItems
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AcceptBundleItems {
            get {
                return this.AcceptBundleItemsField;
            }
            set {
                this.AcceptBundleItemsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AcceptExtraItems
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AcceptExtraItems {
            get {
                return this.AcceptExtraItemsField;
            }
            set {
                this.AcceptExtraItemsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AcceptPartialAwards
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AcceptPartialAwards {
            get {
                return this.AcceptPartialAwardsField;
            }
            set {
                this.AcceptPartialAwardsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AcceptPartialBids
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AcceptPartialBids {
            get {
                return this.AcceptPartialBidsField;
            }
            set {
                this.AcceptPartialBidsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AcceptSplitItems
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AcceptSplitItems {
            get {
                return this.AcceptSplitItemsField;
            }
            set {
                this.AcceptSplitItemsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AcceptVariantBids
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AcceptVariantBids {
            get {
                return this.AcceptVariantBidsField;
            }
            set {
                this.AcceptVariantBidsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AcceptVolumeDiscount
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AcceptVolumeDiscount {
            get {
                return this.AcceptVolumeDiscountField;
            }
            set {
                this.AcceptVolumeDiscountField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AcceptedBidsFormat
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<AcceptedBidsFormatDataContract> AcceptedBidsFormat {
            get {
                return this.AcceptedBidsFormatField;
            }
            set {
                this.AcceptedBidsFormatField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AdditionalInformation
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalInformation {
            get {
                return this.AdditionalInformationField;
            }
            set {
                this.AdditionalInformationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AditionalInfo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AditionalInfo {
            get {
                return this.AditionalInfoField;
            }
            set {
                this.AditionalInfoField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AllowAuction
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowAuction {
            get {
                return this.AllowAuctionField;
            }
            set {
                this.AllowAuctionField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AllowEvalSimulation
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowEvalSimulation {
            get {
                return this.AllowEvalSimulationField;
            }
            set {
                this.AllowEvalSimulationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AllowNegotiation
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowNegotiation {
            get {
                return this.AllowNegotiationField;
            }
            set {
                this.AllowNegotiationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AllowNewInteresteds
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowNewInteresteds {
            get {
                return this.AllowNewInterestedsField;
            }
            set {
                this.AllowNewInterestedsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AllowVisitsToThePlaceOfWork
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowVisitsToThePlaceOfWork {
            get {
                return this.AllowVisitsToThePlaceOfWorkField;
            }
            set {
                this.AllowVisitsToThePlaceOfWorkField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets AutomaticallyOpened
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AutomaticallyOpened {
            get {
                return this.AutomaticallyOpenedField;
            }
            set {
                this.AutomaticallyOpenedField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets BasePrice
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BasePrice {
            get {
                return this.BasePriceField;
            }
            set {
                this.BasePriceField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets BidMaintenanceTerm
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BidMaintenanceTerm {
            get {
                return this.BidMaintenanceTermField;
            }
            set {
                this.BidMaintenanceTermField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets BidMaintenanceTermType
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DurationTypeDataContract> BidMaintenanceTermType {
            get {
                return this.BidMaintenanceTermTypeField;
            }
            set {
                this.BidMaintenanceTermTypeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets BusinessOperationDescription
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusinessOperationDescription {
            get {
                return this.BusinessOperationDescriptionField;
            }
            set {
                this.BusinessOperationDescriptionField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets BusinessOperationName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BusinessOperationName {
            get {
                return this.BusinessOperationNameField;
            }
            set {
                this.BusinessOperationNameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets BuyerDossierUniqueIdentifier
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BuyerDossierUniqueIdentifier {
            get {
                return this.BuyerDossierUniqueIdentifierField;
            }
            set {
                this.BuyerDossierUniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets CancelReason
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CancelReason {
            get {
                return this.CancelReasonField;
            }
            set {
                this.CancelReasonField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets CategoriesSelection
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CalvalioObjectCUDListDataContract CategoriesSelection {
            get {
                return this.CategoriesSelectionField;
            }
            set {
                this.CategoriesSelectionField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets CategoryId
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CategoryId {
            get {
                return this.CategoryIdField;
            }
            set {
                this.CategoryIdField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Code
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Contact
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Contact Contact {
            get {
                return this.ContactField;
            }
            set {
                this.ContactField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ContractDuration
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ContractDuration {
            get {
                return this.ContractDurationField;
            }
            set {
                this.ContractDurationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ContractDurationType
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DurationTypeDataContract> ContractDurationType {
            get {
                return this.ContractDurationTypeField;
            }
            set {
                this.ContractDurationTypeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ContractExecutionEndDate
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ContractExecutionEndDate {
            get {
                return this.ContractExecutionEndDateField;
            }
            set {
                this.ContractExecutionEndDateField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ContractExecutionStartDate
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ContractExecutionStartDate {
            get {
                return this.ContractExecutionStartDateField;
            }
            set {
                this.ContractExecutionStartDateField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ContractNoticeCancelData
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContractNoticeCancelData ContractNoticeCancelData {
            get {
                return this.ContractNoticeCancelDataField;
            }
            set {
                this.ContractNoticeCancelDataField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ContractNoticeDocumentList
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContractNoticeDocList ContractNoticeDocumentList {
            get {
                return this.ContractNoticeDocumentListField;
            }
            set {
                this.ContractNoticeDocumentListField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ContractNoticeState
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ContractNoticeStateDataContract ContractNoticeState {
            get {
                return this.ContractNoticeStateField;
            }
            set {
                this.ContractNoticeStateField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ContractNoticeType
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ContractNoticeTypeDataContract ContractNoticeType {
            get {
                return this.ContractNoticeTypeField;
            }
            set {
                this.ContractNoticeTypeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ContractingAuthority
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Party ContractingAuthority {
            get {
                return this.ContractingAuthorityField;
            }
            set {
                this.ContractingAuthorityField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ContractingAuthorityCompanyCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractingAuthorityCompanyCode {
            get {
                return this.ContractingAuthorityCompanyCodeField;
            }
            set {
                this.ContractingAuthorityCompanyCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets CurrentVersion
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CurrentVersion {
            get {
                return this.CurrentVersionField;
            }
            set {
                this.CurrentVersionField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets DefineBasePrice
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DefineBasePrice {
            get {
                return this.DefineBasePriceField;
            }
            set {
                this.DefineBasePriceField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets DefineMinimumPrice
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DefineMinimumPrice {
            get {
                return this.DefineMinimumPriceField;
            }
            set {
                this.DefineMinimumPriceField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets DeliveryConditions
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryConditions {
            get {
                return this.DeliveryConditionsField;
            }
            set {
                this.DeliveryConditionsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Description
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets DisplaySerialNumber
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DisplaySerialNumber {
            get {
                return this.DisplaySerialNumberField;
            }
            set {
                this.DisplaySerialNumberField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets DocsToDeliverOnAward
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContractEnvelopeItemDocCUDListDataContract DocsToDeliverOnAward {
            get {
                return this.DocsToDeliverOnAwardField;
            }
            set {
                this.DocsToDeliverOnAwardField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets DocumentConfidentialityChanges
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentConfidentialityStatusChangeCUDListDataContract DocumentConfidentialityChanges {
            get {
                return this.DocumentConfidentialityChangesField;
            }
            set {
                this.DocumentConfidentialityChangesField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets DueDateForReceivingClarifications
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DueDateForReceivingClarifications {
            get {
                return this.DueDateForReceivingClarificationsField;
            }
            set {
                this.DueDateForReceivingClarificationsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets DueDateForReceivingObjections
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DueDateForReceivingObjections {
            get {
                return this.DueDateForReceivingObjectionsField;
            }
            set {
                this.DueDateForReceivingObjectionsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets DueDateForReceivingReplies
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DueDateForReceivingReplies {
            get {
                return this.DueDateForReceivingRepliesField;
            }
            set {
                this.DueDateForReceivingRepliesField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets DueDateForVisits
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DueDateForVisits {
            get {
                return this.DueDateForVisitsField;
            }
            set {
                this.DueDateForVisitsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets EvaluationHTMLHash
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EvaluationHTMLHash {
            get {
                return this.EvaluationHTMLHashField;
            }
            set {
                this.EvaluationHTMLHashField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets EvaluationSystemFileId
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EvaluationSystemFileId {
            get {
                return this.EvaluationSystemFileIdField;
            }
            set {
                this.EvaluationSystemFileIdField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets EvaluationSystemKeyLocation
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EvaluationSystemKeyLocation {
            get {
                return this.EvaluationSystemKeyLocationField;
            }
            set {
                this.EvaluationSystemKeyLocationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets FullLocation
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FullLocation {
            get {
                return this.FullLocationField;
            }
            set {
                this.FullLocationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets IntermediumDecimalPlaces
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IntermediumDecimalPlaces {
            get {
                return this.IntermediumDecimalPlacesField;
            }
            set {
                this.IntermediumDecimalPlacesField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets InternationalOfficialPublishingDate
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InternationalOfficialPublishingDate {
            get {
                return this.InternationalOfficialPublishingDateField;
            }
            set {
                this.InternationalOfficialPublishingDateField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets InvitationScope
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<InvitationScopeTypeDataContract> InvitationScope {
            get {
                return this.InvitationScopeField;
            }
            set {
                this.InvitationScopeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets InvitedParties
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PartyCUDListDataContract InvitedParties {
            get {
                return this.InvitedPartiesField;
            }
            set {
                this.InvitedPartiesField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets IsAuctionFromRequest
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsAuctionFromRequest {
            get {
                return this.IsAuctionFromRequestField;
            }
            set {
                this.IsAuctionFromRequestField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets IsPublic
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsPublic {
            get {
                return this.IsPublicField;
            }
            set {
                this.IsPublicField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets IsSuspended
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsSuspended {
            get {
                return this.IsSuspendedField;
            }
            set {
                this.IsSuspendedField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Languages
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProcedureLanguageCUDListDataContract Languages {
            get {
                return this.LanguagesField;
            }
            set {
                this.LanguagesField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets LegalFrameWorkCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LegalFrameWorkCode {
            get {
                return this.LegalFrameWorkCodeField;
            }
            set {
                this.LegalFrameWorkCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets LegalFrameWorkName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LegalFrameWorkName {
            get {
                return this.LegalFrameWorkNameField;
            }
            set {
                this.LegalFrameWorkNameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets LocationUniqueIdentifier
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationUniqueIdentifier {
            get {
                return this.LocationUniqueIdentifierField;
            }
            set {
                this.LocationUniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Lots
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContractNoticeLotCUDListDataContract Lots {
            get {
                return this.LotsField;
            }
            set {
                this.LotsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ManagingAuthority
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Party ManagingAuthority {
            get {
                return this.ManagingAuthorityField;
            }
            set {
                this.ManagingAuthorityField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ManagingAuthorityCompanyCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagingAuthorityCompanyCode {
            get {
                return this.ManagingAuthorityCompanyCodeField;
            }
            set {
                this.ManagingAuthorityCompanyCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Market
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Market {
            get {
                return this.MarketField;
            }
            set {
                this.MarketField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets MarketplaceName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarketplaceName {
            get {
                return this.MarketplaceNameField;
            }
            set {
                this.MarketplaceNameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets MessageBoxBuyerDossierAddress
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageBoxBuyerDossierAddress {
            get {
                return this.MessageBoxBuyerDossierAddressField;
            }
            set {
                this.MessageBoxBuyerDossierAddressField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets MessageBoxRequestAddress
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageBoxRequestAddress {
            get {
                return this.MessageBoxRequestAddressField;
            }
            set {
                this.MessageBoxRequestAddressField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets MinPrice
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MinPrice {
            get {
                return this.MinPriceField;
            }
            set {
                this.MinPriceField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets NationalOfficialNoticeNumber
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NationalOfficialNoticeNumber {
            get {
                return this.NationalOfficialNoticeNumberField;
            }
            set {
                this.NationalOfficialNoticeNumberField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets NationalOfficialNoticePDFLink
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NationalOfficialNoticePDFLink {
            get {
                return this.NationalOfficialNoticePDFLinkField;
            }
            set {
                this.NationalOfficialNoticePDFLinkField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets NationalOfficialPlatformOriginated
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> NationalOfficialPlatformOriginated {
            get {
                return this.NationalOfficialPlatformOriginatedField;
            }
            set {
                this.NationalOfficialPlatformOriginatedField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets NationalOfficialPublishingDate
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> NationalOfficialPublishingDate {
            get {
                return this.NationalOfficialPublishingDateField;
            }
            set {
                this.NationalOfficialPublishingDateField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets NumberInvitedCompanies
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumberInvitedCompanies {
            get {
                return this.NumberInvitedCompaniesField;
            }
            set {
                this.NumberInvitedCompaniesField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets OnlineNegotiation
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> OnlineNegotiation {
            get {
                return this.OnlineNegotiationField;
            }
            set {
                this.OnlineNegotiationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets OpeningOfProposalsIsAPublicEvent
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> OpeningOfProposalsIsAPublicEvent {
            get {
                return this.OpeningOfProposalsIsAPublicEventField;
            }
            set {
                this.OpeningOfProposalsIsAPublicEventField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets OpeningProposalsEventNotes
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OpeningProposalsEventNotes {
            get {
                return this.OpeningProposalsEventNotesField;
            }
            set {
                this.OpeningProposalsEventNotesField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets OpeningRepliesDate
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OpeningRepliesDate {
            get {
                return this.OpeningRepliesDateField;
            }
            set {
                this.OpeningRepliesDateField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets OperationTypeCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OperationTypeCode {
            get {
                return this.OperationTypeCodeField;
            }
            set {
                this.OperationTypeCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets OperationUniqueIdentifier
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OperationUniqueIdentifier {
            get {
                return this.OperationUniqueIdentifierField;
            }
            set {
                this.OperationUniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets PPI
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PPI {
            get {
                return this.PPIField;
            }
            set {
                this.PPIField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets PaymentMethod
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentMethod {
            get {
                return this.PaymentMethodField;
            }
            set {
                this.PaymentMethodField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets PaymentTerm
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentTerm {
            get {
                return this.PaymentTermField;
            }
            set {
                this.PaymentTermField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets PhaseName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhaseName {
            get {
                return this.PhaseNameField;
            }
            set {
                this.PhaseNameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets PreviousPhaseContractNotice
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreviousPhaseContractNotice {
            get {
                return this.PreviousPhaseContractNoticeField;
            }
            set {
                this.PreviousPhaseContractNoticeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets PreviousPhaseName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreviousPhaseName {
            get {
                return this.PreviousPhaseNameField;
            }
            set {
                this.PreviousPhaseNameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets PreviousPhaseRequest
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreviousPhaseRequest {
            get {
                return this.PreviousPhaseRequestField;
            }
            set {
                this.PreviousPhaseRequestField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets PriceBoundariesPerLot
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PriceBoundariesPerLot {
            get {
                return this.PriceBoundariesPerLotField;
            }
            set {
                this.PriceBoundariesPerLotField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ProcedureCountryCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureCountryCode {
            get {
                return this.ProcedureCountryCodeField;
            }
            set {
                this.ProcedureCountryCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ProcedureCountryNorm
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureCountryNorm {
            get {
                return this.ProcedureCountryNormField;
            }
            set {
                this.ProcedureCountryNormField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ProcedureCountryVersion
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureCountryVersion {
            get {
                return this.ProcedureCountryVersionField;
            }
            set {
                this.ProcedureCountryVersionField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ProcedureCurrencyCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcedureCurrencyCode {
            get {
                return this.ProcedureCurrencyCodeField;
            }
            set {
                this.ProcedureCurrencyCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ProcedureProfileLabel
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureProfileLabel {
            get {
                return this.ProcedureProfileLabelField;
            }
            set {
                this.ProcedureProfileLabelField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ProcedureProfileName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureProfileName {
            get {
                return this.ProcedureProfileNameField;
            }
            set {
                this.ProcedureProfileNameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ProcedureProfileVersion
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ProcedureProfileVersion {
            get {
                return this.ProcedureProfileVersionField;
            }
            set {
                this.ProcedureProfileVersionField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets PublicMessagesIds
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AggregationListDataContract PublicMessagesIds {
            get {
                return this.PublicMessagesIdsField;
            }
            set {
                this.PublicMessagesIdsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets PublicOperationCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PublicOperationCode {
            get {
                return this.PublicOperationCodeField;
            }
            set {
                this.PublicOperationCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets PublishUserCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PublishUserCode {
            get {
                return this.PublishUserCodeField;
            }
            set {
                this.PublishUserCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets QuestionnaireFileId
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionnaireFileId {
            get {
                return this.QuestionnaireFileIdField;
            }
            set {
                this.QuestionnaireFileIdField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets QuestionnaireHTMLHash
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionnaireHTMLHash {
            get {
                return this.QuestionnaireHTMLHashField;
            }
            set {
                this.QuestionnaireHTMLHashField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets QuestionnaireKeyLocation
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionnaireKeyLocation {
            get {
                return this.QuestionnaireKeyLocationField;
            }
            set {
                this.QuestionnaireKeyLocationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets QuestionnairePdfFileName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionnairePdfFileName {
            get {
                return this.QuestionnairePdfFileNameField;
            }
            set {
                this.QuestionnairePdfFileNameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ReceiptsIds
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AggregationListDataContract ReceiptsIds {
            get {
                return this.ReceiptsIdsField;
            }
            set {
                this.ReceiptsIdsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets RelatedBuyerCatalogue
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RelatedBuyerCatalogue {
            get {
                return this.RelatedBuyerCatalogueField;
            }
            set {
                this.RelatedBuyerCatalogueField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets RequestForFrameworkAgreement
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RequestForFrameworkAgreement {
            get {
                return this.RequestForFrameworkAgreementField;
            }
            set {
                this.RequestForFrameworkAgreementField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets RequestFromBuyerCatalogue
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RequestFromBuyerCatalogue {
            get {
                return this.RequestFromBuyerCatalogueField;
            }
            set {
                this.RequestFromBuyerCatalogueField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets RequestName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestName {
            get {
                return this.RequestNameField;
            }
            set {
                this.RequestNameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets RequestOnlinePublishingDate
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RequestOnlinePublishingDate {
            get {
                return this.RequestOnlinePublishingDateField;
            }
            set {
                this.RequestOnlinePublishingDateField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets RequestReference
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestReference {
            get {
                return this.RequestReferenceField;
            }
            set {
                this.RequestReferenceField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets RequestSerialNumber
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestSerialNumber {
            get {
                return this.RequestSerialNumberField;
            }
            set {
                this.RequestSerialNumberField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets RequestStartDate
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RequestStartDate {
            get {
                return this.RequestStartDateField;
            }
            set {
                this.RequestStartDateField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets RequestType
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestType {
            get {
                return this.RequestTypeField;
            }
            set {
                this.RequestTypeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets RequestUniqueIdentifier
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestUniqueIdentifier {
            get {
                return this.RequestUniqueIdentifierField;
            }
            set {
                this.RequestUniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets RequireSubmissionOfSamples
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RequireSubmissionOfSamples {
            get {
                return this.RequireSubmissionOfSamplesField;
            }
            set {
                this.RequireSubmissionOfSamplesField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets RequiredEnvelopes
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContractEnvelopeCUDListDataContract RequiredEnvelopes {
            get {
                return this.RequiredEnvelopesField;
            }
            set {
                this.RequiredEnvelopesField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ResponsibleUserCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResponsibleUserCode {
            get {
                return this.ResponsibleUserCodeField;
            }
            set {
                this.ResponsibleUserCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets SampleSubmissionNotes
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SampleSubmissionNotes {
            get {
                return this.SampleSubmissionNotesField;
            }
            set {
                this.SampleSubmissionNotesField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ShowAdditionalInformation
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ShowAdditionalInformation {
            get {
                return this.ShowAdditionalInformationField;
            }
            set {
                this.ShowAdditionalInformationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ShowAwardDetailsOnPublicSearch
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ShowAwardDetailsOnPublicSearch {
            get {
                return this.ShowAwardDetailsOnPublicSearchField;
            }
            set {
                this.ShowAwardDetailsOnPublicSearchField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ShowPublishUser
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ShowPublishUser {
            get {
                return this.ShowPublishUserField;
            }
            set {
                this.ShowPublishUserField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ShowResponsibleUser
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ShowResponsibleUser {
            get {
                return this.ShowResponsibleUserField;
            }
            set {
                this.ShowResponsibleUserField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ShowSubmissionAlsoInPaper
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ShowSubmissionAlsoInPaper {
            get {
                return this.ShowSubmissionAlsoInPaperField;
            }
            set {
                this.ShowSubmissionAlsoInPaperField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets SpecificLegalFrameWorkBASECode
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> SpecificLegalFrameWorkBASECode {
            get {
                return this.SpecificLegalFrameWorkBASECodeField;
            }
            set {
                this.SpecificLegalFrameWorkBASECodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets SpecificLegalFrameWorkName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecificLegalFrameWorkName {
            get {
                return this.SpecificLegalFrameWorkNameField;
            }
            set {
                this.SpecificLegalFrameWorkNameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets SubTypeOfContract
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubTypeOfContract {
            get {
                return this.SubTypeOfContractField;
            }
            set {
                this.SubTypeOfContractField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets SupplierBusinessCardName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SupplierBusinessCardName {
            get {
                return this.SupplierBusinessCardNameField;
            }
            set {
                this.SupplierBusinessCardNameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Suspensions
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContractSuspensionReasonCUDListDataContract Suspensions {
            get {
                return this.SuspensionsField;
            }
            set {
                this.SuspensionsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets TimeZone
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TimeZone {
            get {
                return this.TimeZoneField;
            }
            set {
                this.TimeZoneField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets TotalDecimalPlaces
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TotalDecimalPlaces {
            get {
                return this.TotalDecimalPlacesField;
            }
            set {
                this.TotalDecimalPlacesField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets TypeOfContract
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeOfContract {
            get {
                return this.TypeOfContractField;
            }
            set {
                this.TypeOfContractField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets UniqueIdentifier
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier {
            get {
                return this.UniqueIdentifierField;
            }
            set {
                this.UniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets VirtualCategory
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Categorization VirtualCategory {
            get {
                return this.VirtualCategoryField;
            }
            set {
                this.VirtualCategoryField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets WhenWillSampleSubmissionBeRequired
        /// </summary>
        /// <value>Default is null</value>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<WhenWillSampleSubmissionBeRequiredEnumDataContract> WhenWillSampleSubmissionBeRequired {
            get {
                return this.WhenWillSampleSubmissionBeRequiredField;
            }
            set {
                this.WhenWillSampleSubmissionBeRequiredField = value;
            }
        }
    }
}
