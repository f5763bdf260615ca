namespace AlneDex.Community.Tendering.Client {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuctionRoundUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuctionRoundUpdate))]
    public partial class AuctionRoundUpdateDataContractGenerated : Entity {
        
        private long AuctionDescriptionAuctionRoundIdField;
        
        private AuctionRoundUserAttributeCUDListDataContract AuctionRoundUserAttributeField;
        
        private System.DateTime ExpectedRoundEndDateField;
        
        private System.DateTime ExpectedRoundStartDateField;
        
        private long IdField;
        
        private long MaximumNumberOfRoundExtensionsField;
        
        private long PeriodForRoundExtensionActivationField;
        
        private long RoundExtensionTimeField;
        
        private long RoundNumberField;
        
        private int VersionNumber1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long AuctionDescriptionAuctionRoundId {
            get {
                return this.AuctionDescriptionAuctionRoundIdField;
            }
            set {
                this.AuctionDescriptionAuctionRoundIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuctionRoundUserAttributeCUDListDataContract AuctionRoundUserAttribute {
            get {
                return this.AuctionRoundUserAttributeField;
            }
            set {
                this.AuctionRoundUserAttributeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ExpectedRoundEndDate {
            get {
                return this.ExpectedRoundEndDateField;
            }
            set {
                this.ExpectedRoundEndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ExpectedRoundStartDate {
            get {
                return this.ExpectedRoundStartDateField;
            }
            set {
                this.ExpectedRoundStartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long MaximumNumberOfRoundExtensions {
            get {
                return this.MaximumNumberOfRoundExtensionsField;
            }
            set {
                this.MaximumNumberOfRoundExtensionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long PeriodForRoundExtensionActivation {
            get {
                return this.PeriodForRoundExtensionActivationField;
            }
            set {
                this.PeriodForRoundExtensionActivationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long RoundExtensionTime {
            get {
                return this.RoundExtensionTimeField;
            }
            set {
                this.RoundExtensionTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long RoundNumber {
            get {
                return this.RoundNumberField;
            }
            set {
                this.RoundNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
        public int VersionNumber1 {
            get {
                return this.VersionNumber1Field;
            }
            set {
                this.VersionNumber1Field = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuctionRoundUserAttributeUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuctionRoundUserAttributeUpdate))]
    public partial class AuctionRoundUserAttributeUpdateDataContractGenerated : Entity {
        
        private string AssemblyClassField;
        
        private string AssemblyLocationField;
        
        private string AssemblyMethodField;
        
        private System.Nullable<long> AuctionRoundIdIdField;
        
        private System.Nullable<EventActionDataContract> EventField;
        
        private System.Nullable<EventLevelDataContract> EventLevelField;
        
        private string EventTargetField;
        
        private long IdField;
        
        private bool IsMultiSelectionField;
        
        private bool IsRequiredField;
        
        private string KeyField;
        
        private string LimitedValuesField;
        
        private long MetaUserAttributeIdField;
        
        private string NameField;
        
        private string TextField;
        
        private string TypeField;
        
        private string ValueField;
        
        private int VersionNumber1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyClass {
            get {
                return this.AssemblyClassField;
            }
            set {
                this.AssemblyClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyLocation {
            get {
                return this.AssemblyLocationField;
            }
            set {
                this.AssemblyLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyMethod {
            get {
                return this.AssemblyMethodField;
            }
            set {
                this.AssemblyMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> AuctionRoundIdId {
            get {
                return this.AuctionRoundIdIdField;
            }
            set {
                this.AuctionRoundIdIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<EventActionDataContract> Event {
            get {
                return this.EventField;
            }
            set {
                this.EventField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<EventLevelDataContract> EventLevel {
            get {
                return this.EventLevelField;
            }
            set {
                this.EventLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventTarget {
            get {
                return this.EventTargetField;
            }
            set {
                this.EventTargetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsMultiSelection {
            get {
                return this.IsMultiSelectionField;
            }
            set {
                this.IsMultiSelectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsRequired {
            get {
                return this.IsRequiredField;
            }
            set {
                this.IsRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Key {
            get {
                return this.KeyField;
            }
            set {
                this.KeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LimitedValues {
            get {
                return this.LimitedValuesField;
            }
            set {
                this.LimitedValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long MetaUserAttributeId {
            get {
                return this.MetaUserAttributeIdField;
            }
            set {
                this.MetaUserAttributeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                this.TextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
        public int VersionNumber1 {
            get {
                return this.VersionNumber1Field;
            }
            set {
                this.VersionNumber1Field = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuctionRoundUserAttributeUpdate", Namespace="http://www.alnedex.pt/community/Tendering")]
    public partial class AuctionRoundUserAttributeUpdate : AuctionRoundUserAttributeUpdateDataContractGenerated {
        
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuctionRoundUserAttributeCreateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuctionRoundUserAttributeCreate))]
    public partial class AuctionRoundUserAttributeCreateDataContractGenerated : Entity {
        
        private string AssemblyClassField;
        
        private string AssemblyLocationField;
        
        private string AssemblyMethodField;
        
        private System.Nullable<long> AuctionRoundIdIdField;
        
        private System.Nullable<EventActionDataContract> EventField;
        
        private System.Nullable<EventLevelDataContract> EventLevelField;
        
        private string EventTargetField;
        
        private long IdField;
        
        private bool IsMultiSelectionField;
        
        private bool IsRequiredField;
        
        private string KeyField;
        
        private string LimitedValuesField;
        
        private long MetaUserAttributeIdField;
        
        private string NameField;
        
        private string TextField;
        
        private string TypeField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyClass {
            get {
                return this.AssemblyClassField;
            }
            set {
                this.AssemblyClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyLocation {
            get {
                return this.AssemblyLocationField;
            }
            set {
                this.AssemblyLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyMethod {
            get {
                return this.AssemblyMethodField;
            }
            set {
                this.AssemblyMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> AuctionRoundIdId {
            get {
                return this.AuctionRoundIdIdField;
            }
            set {
                this.AuctionRoundIdIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<EventActionDataContract> Event {
            get {
                return this.EventField;
            }
            set {
                this.EventField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<EventLevelDataContract> EventLevel {
            get {
                return this.EventLevelField;
            }
            set {
                this.EventLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventTarget {
            get {
                return this.EventTargetField;
            }
            set {
                this.EventTargetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsMultiSelection {
            get {
                return this.IsMultiSelectionField;
            }
            set {
                this.IsMultiSelectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsRequired {
            get {
                return this.IsRequiredField;
            }
            set {
                this.IsRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Key {
            get {
                return this.KeyField;
            }
            set {
                this.KeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LimitedValues {
            get {
                return this.LimitedValuesField;
            }
            set {
                this.LimitedValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long MetaUserAttributeId {
            get {
                return this.MetaUserAttributeIdField;
            }
            set {
                this.MetaUserAttributeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                this.TextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuctionRoundUserAttributeCreate", Namespace="http://www.alnedex.pt/community/Tendering")]
    public partial class AuctionRoundUserAttributeCreate : AuctionRoundUserAttributeCreateDataContractGenerated {
        
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuctionRoundUpdate", Namespace="http://www.alnedex.pt/community/Tendering")]
    public partial class AuctionRoundUpdate : AuctionRoundUpdateDataContractGenerated {
        
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuctionRoundCreateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuctionRoundCreate))]
    public partial class AuctionRoundCreateDataContractGenerated : Entity {
        
        private long AuctionDescriptionAuctionRoundIdField;
        
        private AuctionRoundUserAttributeCUDListDataContract AuctionRoundUserAttributeField;
        
        private System.DateTime ExpectedRoundEndDateField;
        
        private System.DateTime ExpectedRoundStartDateField;
        
        private long IdField;
        
        private long MaximumNumberOfRoundExtensionsField;
        
        private long PeriodForRoundExtensionActivationField;
        
        private long RoundExtensionTimeField;
        
        private long RoundNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long AuctionDescriptionAuctionRoundId {
            get {
                return this.AuctionDescriptionAuctionRoundIdField;
            }
            set {
                this.AuctionDescriptionAuctionRoundIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuctionRoundUserAttributeCUDListDataContract AuctionRoundUserAttribute {
            get {
                return this.AuctionRoundUserAttributeField;
            }
            set {
                this.AuctionRoundUserAttributeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ExpectedRoundEndDate {
            get {
                return this.ExpectedRoundEndDateField;
            }
            set {
                this.ExpectedRoundEndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ExpectedRoundStartDate {
            get {
                return this.ExpectedRoundStartDateField;
            }
            set {
                this.ExpectedRoundStartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long MaximumNumberOfRoundExtensions {
            get {
                return this.MaximumNumberOfRoundExtensionsField;
            }
            set {
                this.MaximumNumberOfRoundExtensionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long PeriodForRoundExtensionActivation {
            get {
                return this.PeriodForRoundExtensionActivationField;
            }
            set {
                this.PeriodForRoundExtensionActivationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long RoundExtensionTime {
            get {
                return this.RoundExtensionTimeField;
            }
            set {
                this.RoundExtensionTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long RoundNumber {
            get {
                return this.RoundNumberField;
            }
            set {
                this.RoundNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuctionRoundCreate", Namespace="http://www.alnedex.pt/community/Tendering")]
    public partial class AuctionRoundCreate : AuctionRoundCreateDataContractGenerated {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NegotiationRoundNoticeDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NegotiationRoundNotice))]
    public partial class NegotiationRoundNoticeDataContractGenerated : Entity {
        
        private string BusinessOperationNameField;
        
        private string BuyerDossierUniqueIdentifierField;
        
        private string CodeField;
        
        private Party ContractingAuthorityField;
        
        private string ContractingAuthorityCompanyCodeField;
        
        private long IdField;
        
        private PartyCUDListDataContract InvitedPartiesField;
        
        private string LegalFrameWorkNameField;
        
        private Party ManagingAuthorityField;
        
        private string ManagingAuthorityCompanyCodeField;
        
        private string MarketField;
        
        private System.Nullable<System.DateTime> NegotiationEndDateField;
        
        private string NegotiationRequestUniqueIdentifierField;
        
        private NegotiationRoundNoticeTypeEnumDataContract NegotiationRoundNoticeTypeField;
        
        private System.Nullable<System.DateTime> NegotiationStartDateField;
        
        private string NegotiationTimeZoneCodeField;
        
        private bool NumberOfInvitesKnownField;
        
        private bool OtherBiddersKnownField;
        
        private string PPIField;
        
        private string ProcedureCountryCodeField;
        
        private string ProcedureCountryNormField;
        
        private string ProcedureCountryVersionField;
        
        private string ProcedureCurrencyCodeField;
        
        private string ProcedureProfileLabelField;
        
        private string ProcedureProfileNameField;
        
        private int ProcedureProfileVersionField;
        
        private string ProcedureRequestUniqueIdentifierField;
        
        private string QuestionnaireFileIdField;
        
        private string QuestionnaireKeyLocationField;
        
        private bool RankingBeforeNegotiationKnownField;
        
        private bool RankingDuringNegotiationKnownField;
        
        private NegotiationRoundNoticeItemCUDListDataContract RepliesToNegotiateField;
        
        private string RequestDescriptionField;
        
        private string RequestNameField;
        
        private ContractEnvelopeCUDListDataContract RequiredEnvelopesField;
        
        private int RoundNumberField;
        
        private bool ScoreAfterNegotiationKnownField;
        
        private bool ScoreBeforeNegotiationKnownField;
        
        private string UniqueIdentifierField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BusinessOperationName {
            get {
                return this.BusinessOperationNameField;
            }
            set {
                this.BusinessOperationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BuyerDossierUniqueIdentifier {
            get {
                return this.BuyerDossierUniqueIdentifierField;
            }
            set {
                this.BuyerDossierUniqueIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Party ContractingAuthority {
            get {
                return this.ContractingAuthorityField;
            }
            set {
                this.ContractingAuthorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractingAuthorityCompanyCode {
            get {
                return this.ContractingAuthorityCompanyCodeField;
            }
            set {
                this.ContractingAuthorityCompanyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PartyCUDListDataContract InvitedParties {
            get {
                return this.InvitedPartiesField;
            }
            set {
                this.InvitedPartiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LegalFrameWorkName {
            get {
                return this.LegalFrameWorkNameField;
            }
            set {
                this.LegalFrameWorkNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Party ManagingAuthority {
            get {
                return this.ManagingAuthorityField;
            }
            set {
                this.ManagingAuthorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagingAuthorityCompanyCode {
            get {
                return this.ManagingAuthorityCompanyCodeField;
            }
            set {
                this.ManagingAuthorityCompanyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Market {
            get {
                return this.MarketField;
            }
            set {
                this.MarketField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> NegotiationEndDate {
            get {
                return this.NegotiationEndDateField;
            }
            set {
                this.NegotiationEndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NegotiationRequestUniqueIdentifier {
            get {
                return this.NegotiationRequestUniqueIdentifierField;
            }
            set {
                this.NegotiationRequestUniqueIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public NegotiationRoundNoticeTypeEnumDataContract NegotiationRoundNoticeType {
            get {
                return this.NegotiationRoundNoticeTypeField;
            }
            set {
                this.NegotiationRoundNoticeTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> NegotiationStartDate {
            get {
                return this.NegotiationStartDateField;
            }
            set {
                this.NegotiationStartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NegotiationTimeZoneCode {
            get {
                return this.NegotiationTimeZoneCodeField;
            }
            set {
                this.NegotiationTimeZoneCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool NumberOfInvitesKnown {
            get {
                return this.NumberOfInvitesKnownField;
            }
            set {
                this.NumberOfInvitesKnownField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool OtherBiddersKnown {
            get {
                return this.OtherBiddersKnownField;
            }
            set {
                this.OtherBiddersKnownField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PPI {
            get {
                return this.PPIField;
            }
            set {
                this.PPIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureCountryCode {
            get {
                return this.ProcedureCountryCodeField;
            }
            set {
                this.ProcedureCountryCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureCountryNorm {
            get {
                return this.ProcedureCountryNormField;
            }
            set {
                this.ProcedureCountryNormField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureCountryVersion {
            get {
                return this.ProcedureCountryVersionField;
            }
            set {
                this.ProcedureCountryVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcedureCurrencyCode {
            get {
                return this.ProcedureCurrencyCodeField;
            }
            set {
                this.ProcedureCurrencyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureProfileLabel {
            get {
                return this.ProcedureProfileLabelField;
            }
            set {
                this.ProcedureProfileLabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureProfileName {
            get {
                return this.ProcedureProfileNameField;
            }
            set {
                this.ProcedureProfileNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ProcedureProfileVersion {
            get {
                return this.ProcedureProfileVersionField;
            }
            set {
                this.ProcedureProfileVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureRequestUniqueIdentifier {
            get {
                return this.ProcedureRequestUniqueIdentifierField;
            }
            set {
                this.ProcedureRequestUniqueIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionnaireFileId {
            get {
                return this.QuestionnaireFileIdField;
            }
            set {
                this.QuestionnaireFileIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionnaireKeyLocation {
            get {
                return this.QuestionnaireKeyLocationField;
            }
            set {
                this.QuestionnaireKeyLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool RankingBeforeNegotiationKnown {
            get {
                return this.RankingBeforeNegotiationKnownField;
            }
            set {
                this.RankingBeforeNegotiationKnownField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool RankingDuringNegotiationKnown {
            get {
                return this.RankingDuringNegotiationKnownField;
            }
            set {
                this.RankingDuringNegotiationKnownField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NegotiationRoundNoticeItemCUDListDataContract RepliesToNegotiate {
            get {
                return this.RepliesToNegotiateField;
            }
            set {
                this.RepliesToNegotiateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestDescription {
            get {
                return this.RequestDescriptionField;
            }
            set {
                this.RequestDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestName {
            get {
                return this.RequestNameField;
            }
            set {
                this.RequestNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContractEnvelopeCUDListDataContract RequiredEnvelopes {
            get {
                return this.RequiredEnvelopesField;
            }
            set {
                this.RequiredEnvelopesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int RoundNumber {
            get {
                return this.RoundNumberField;
            }
            set {
                this.RoundNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ScoreAfterNegotiationKnown {
            get {
                return this.ScoreAfterNegotiationKnownField;
            }
            set {
                this.ScoreAfterNegotiationKnownField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ScoreBeforeNegotiationKnown {
            get {
                return this.ScoreBeforeNegotiationKnownField;
            }
            set {
                this.ScoreBeforeNegotiationKnownField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier {
            get {
                return this.UniqueIdentifierField;
            }
            set {
                this.UniqueIdentifierField = value;
            }
        }
    }
}
