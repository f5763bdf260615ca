using System;
using System.Runtime.Serialization;
namespace AlneDex.Community.Tendering.Client
{
    [System.Runtime.Serialization.DataContractAttribute(Name = "GetContractNoticeByCodeInMarketplaceQueryResultSetDataContractGenerated", Namespace = "http://www.procurement.example/community/Tendering")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.GetContractNoticeByCodeInMarketplaceQueryResultSet))]
    public partial class GetContractNoticeByCodeInMarketplaceQueryResultSetDataContractGenerated : AlneDex.Community.Tendering.Client.Entity
    {
        private string BuyerDossierUniqueIdentifierField;

        private string CodeField;

        private string ContractingAuthorityCompanyCodeField;

        private string DescriptionField;

        private System.DateTime DueDateForReceivingObjectionsField;

        private System.DateTime DueDateForReceivingRepliesField;

        private string FullLocationField;

        private string ManagingAuthorityCompanyCodeField;

        private string MarketField;

        private string MessageBoxBuyerDossierAddressField;

        private string MessageBoxRequestAddressField;

        private string PPIField;

        private string ProcedureProfileNameField;

        private int ProcedureProfileVersionField;

        private string RequestNameField;

        private System.DateTime RequestOnlinePublishingDateField;

        private string RequestReferenceField;

        private string RequestSerialNumberField;

        private string RequestUniqueIdentifierField;

        private string TimeZoneField;

        private string UniqueIdentifierField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this.BuyerDossierUniqueIdentifierField;
            }
            set
            {
                this.BuyerDossierUniqueIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                this.CodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string ContractingAuthorityCompanyCode
        {
            get
            {
                return this.ContractingAuthorityCompanyCodeField;
            }
            set
            {
                this.ContractingAuthorityCompanyCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                this.DescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime DueDateForReceivingObjections
        {
            get
            {
                return this.DueDateForReceivingObjectionsField;
            }
            set
            {
                this.DueDateForReceivingObjectionsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime DueDateForReceivingReplies
        {
            get
            {
                return this.DueDateForReceivingRepliesField;
            }
            set
            {
                this.DueDateForReceivingRepliesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string FullLocation
        {
            get
            {
                return this.FullLocationField;
            }
            set
            {
                this.FullLocationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string ManagingAuthorityCompanyCode
        {
            get
            {
                return this.ManagingAuthorityCompanyCodeField;
            }
            set
            {
                this.ManagingAuthorityCompanyCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Market
        {
            get
            {
                return this.MarketField;
            }
            set
            {
                this.MarketField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string MessageBoxBuyerDossierAddress
        {
            get
            {
                return this.MessageBoxBuyerDossierAddressField;
            }
            set
            {
                this.MessageBoxBuyerDossierAddressField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string MessageBoxRequestAddress
        {
            get
            {
                return this.MessageBoxRequestAddressField;
            }
            set
            {
                this.MessageBoxRequestAddressField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string PPI
        {
            get
            {
                return this.PPIField;
            }
            set
            {
                this.PPIField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string ProcedureProfileName
        {
            get
            {
                return this.ProcedureProfileNameField;
            }
            set
            {
                this.ProcedureProfileNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public int ProcedureProfileVersion
        {
            get
            {
                return this.ProcedureProfileVersionField;
            }
            set
            {
                this.ProcedureProfileVersionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string RequestName
        {
            get
            {
                return this.RequestNameField;
            }
            set
            {
                this.RequestNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime RequestOnlinePublishingDate
        {
            get
            {
                return this.RequestOnlinePublishingDateField;
            }
            set
            {
                this.RequestOnlinePublishingDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string RequestReference
        {
            get
            {
                return this.RequestReferenceField;
            }
            set
            {
                this.RequestReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string RequestSerialNumber
        {
            get
            {
                return this.RequestSerialNumberField;
            }
            set
            {
                this.RequestSerialNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this.RequestUniqueIdentifierField;
            }
            set
            {
                this.RequestUniqueIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string TimeZone
        {
            get
            {
                return this.TimeZoneField;
            }
            set
            {
                this.TimeZoneField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string UniqueIdentifier
        {
            get
            {
                return this.UniqueIdentifierField;
            }
            set
            {
                this.UniqueIdentifierField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "GetProcedureLabelsQueryResultSetDataContractGenerated", Namespace = "http://www.procurement.example/community/Tendering")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.GetProcedureLabelsQueryResultSet))]
    public partial class GetProcedureLabelsQueryResultSetDataContractGenerated : AlneDex.Community.Tendering.Client.Entity
    {
        private string CodeField;

        private string LabelField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                this.CodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Label
        {
            get
            {
                return this.LabelField;
            }
            set
            {
                this.LabelField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "StaticTermDataContractGenerated", Namespace = "http://www.procurement.example/community/Tendering")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.StaticTerm))]
    public partial class StaticTermDataContractGenerated : AlneDex.Community.Tendering.Client.Entity
    {
        private long IdField;

        private string ValueField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public long Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
                this.IdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Value
        {
            get
            {
                return this.ValueField;
            }
            set
            {
                this.ValueField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "AwardSupplierReportContractNoticeViewDataContractGenerated", Namespace = "http://www.procurement.example/community/Tendering")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.AwardSupplierReportContractNoticeView))]
    public partial class AwardSupplierReportContractNoticeViewDataContractGenerated : AlneDex.Community.Tendering.Client.Entity
    {
        private System.Nullable<System.DateTime> AcceptanceDateField;

        private System.Nullable<decimal> AwardTotalPriceField;

        private long IdField;

        private System.Nullable<int> LotCountField;

        private string LotNameField;

        private string SupplierCodeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AcceptanceDate
        {
            get
            {
                return this.AcceptanceDateField;
            }
            set
            {
                this.AcceptanceDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AwardTotalPrice
        {
            get
            {
                return this.AwardTotalPriceField;
            }
            set
            {
                this.AwardTotalPriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public long Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
                this.IdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LotCount
        {
            get
            {
                return this.LotCountField;
            }
            set
            {
                this.LotCountField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LotName
        {
            get
            {
                return this.LotNameField;
            }
            set
            {
                this.LotNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string SupplierCode
        {
            get
            {
                return this.SupplierCodeField;
            }
            set
            {
                this.SupplierCodeField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "ContractSearchQueryQueryParametersDataContractGenerated", Namespace = "http://www.procurement.example/community/Tendering")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.ContractSearchQueryQueryParameters))]
    public partial class ContractSearchQueryQueryParametersDataContractGenerated : AlneDex.Community.Tendering.Client.Entity
    {
        private string AllWords2SearchField;

        private string BuyerDossierUniqueIdentifierField;

        private string CompanyCodeField;

        private string ContractUniqueIdentifierField;

        private string DueDateForReceivingRepliesField;

        private System.Nullable<long> EndIdxField;

        private string ExactPhrase2SearchField;

        private long[] FavoriteIdsField;

        private string ManagingAuthorityCompanyCodeField;

        private string MarketField;

        private string OneOrMoreWords2SearchField;

        private System.Nullable<AlneDex.Community.Tendering.Client.ContractSearchQueryOrderParamDataContract> OrderParamField;

        private string RequestDescriptionField;

        private System.Nullable<bool> StarredField;

        private System.Nullable<long> StartIdxField;

        private string UniqueIdentifierField;

        private string WordsToExclude2SearchField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AllWords2Search
        {
            get
            {
                return this.AllWords2SearchField;
            }
            set
            {
                this.AllWords2SearchField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this.BuyerDossierUniqueIdentifierField;
            }
            set
            {
                this.BuyerDossierUniqueIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string CompanyCode
        {
            get
            {
                return this.CompanyCodeField;
            }
            set
            {
                this.CompanyCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractUniqueIdentifier
        {
            get
            {
                return this.ContractUniqueIdentifierField;
            }
            set
            {
                this.ContractUniqueIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DueDateForReceivingReplies
        {
            get
            {
                return this.DueDateForReceivingRepliesField;
            }
            set
            {
                this.DueDateForReceivingRepliesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EndIdx
        {
            get
            {
                return this.EndIdxField;
            }
            set
            {
                this.EndIdxField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactPhrase2Search
        {
            get
            {
                return this.ExactPhrase2SearchField;
            }
            set
            {
                this.ExactPhrase2SearchField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public long[] FavoriteIds
        {
            get
            {
                return this.FavoriteIdsField;
            }
            set
            {
                this.FavoriteIdsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagingAuthorityCompanyCode
        {
            get
            {
                return this.ManagingAuthorityCompanyCodeField;
            }
            set
            {
                this.ManagingAuthorityCompanyCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Market
        {
            get
            {
                return this.MarketField;
            }
            set
            {
                this.MarketField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OneOrMoreWords2Search
        {
            get
            {
                return this.OneOrMoreWords2SearchField;
            }
            set
            {
                this.OneOrMoreWords2SearchField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<AlneDex.Community.Tendering.Client.ContractSearchQueryOrderParamDataContract> OrderParam
        {
            get
            {
                return this.OrderParamField;
            }
            set
            {
                this.OrderParamField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestDescription
        {
            get
            {
                return this.RequestDescriptionField;
            }
            set
            {
                this.RequestDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Starred
        {
            get
            {
                return this.StarredField;
            }
            set
            {
                this.StarredField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> StartIdx
        {
            get
            {
                return this.StartIdxField;
            }
            set
            {
                this.StartIdxField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueIdentifier
        {
            get
            {
                return this.UniqueIdentifierField;
            }
            set
            {
                this.UniqueIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WordsToExclude2Search
        {
            get
            {
                return this.WordsToExclude2SearchField;
            }
            set
            {
                this.WordsToExclude2SearchField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "ContractSearchQueryQueryResultSetDataContractGenerated", Namespace = "http://www.procurement.example/community/Tendering")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.ContractSearchQueryQueryResultSet))]
    public partial class ContractSearchQueryQueryResultSetDataContractGenerated : AlneDex.Community.Tendering.Client.Entity
    {
        private string BuyerDossierUniqueIdentifierField;

        private long ContractIdField;

        private System.DateTime DueDateForReceivingRepliesField;

        private System.Nullable<bool> HasAccessToContractNoticeField;

        private bool IsReadField;

        private string ManagingAuthorityCompanyCodeField;

        private string ManagingAuthorityCompanyNameField;

        private string MarketField;

        private string ProcedureCountryCodeField;

        private string ProcedureProfileNameField;

        private string RegionCodeField;

        private string RequestDescriptionField;

        private System.DateTime RequestOnlinePublishingDateField;

        private bool StarredField;

        private string UniqueIdentifierField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this.BuyerDossierUniqueIdentifierField;
            }
            set
            {
                this.BuyerDossierUniqueIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public long ContractId
        {
            get
            {
                return this.ContractIdField;
            }
            set
            {
                this.ContractIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime DueDateForReceivingReplies
        {
            get
            {
                return this.DueDateForReceivingRepliesField;
            }
            set
            {
                this.DueDateForReceivingRepliesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasAccessToContractNotice
        {
            get
            {
                return this.HasAccessToContractNoticeField;
            }
            set
            {
                this.HasAccessToContractNoticeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool IsRead
        {
            get
            {
                return this.IsReadField;
            }
            set
            {
                this.IsReadField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagingAuthorityCompanyCode
        {
            get
            {
                return this.ManagingAuthorityCompanyCodeField;
            }
            set
            {
                this.ManagingAuthorityCompanyCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagingAuthorityCompanyName
        {
            get
            {
                return this.ManagingAuthorityCompanyNameField;
            }
            set
            {
                this.ManagingAuthorityCompanyNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Market
        {
            get
            {
                return this.MarketField;
            }
            set
            {
                this.MarketField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string ProcedureCountryCode
        {
            get
            {
                return this.ProcedureCountryCodeField;
            }
            set
            {
                this.ProcedureCountryCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string ProcedureProfileName
        {
            get
            {
                return this.ProcedureProfileNameField;
            }
            set
            {
                this.ProcedureProfileNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegionCode
        {
            get
            {
                return this.RegionCodeField;
            }
            set
            {
                this.RegionCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestDescription
        {
            get
            {
                return this.RequestDescriptionField;
            }
            set
            {
                this.RequestDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime RequestOnlinePublishingDate
        {
            get
            {
                return this.RequestOnlinePublishingDateField;
            }
            set
            {
                this.RequestOnlinePublishingDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool Starred
        {
            get
            {
                return this.StarredField;
            }
            set
            {
                this.StarredField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string UniqueIdentifier
        {
            get
            {
                return this.UniqueIdentifierField;
            }
            set
            {
                this.UniqueIdentifierField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "NumericTermCreateDataContractGenerated", Namespace = "http://www.procurement.example/community/Tendering")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.NumericTermCreate))]
    public partial class NumericTermCreateDataContractGenerated : AlneDex.Community.Tendering.Client.Entity
    {
        private long IdField;

        private int SignificativeDigitsField;

        private string ValueField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public long Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
                this.IdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public int SignificativeDigits
        {
            get
            {
                return this.SignificativeDigitsField;
            }
            set
            {
                this.SignificativeDigitsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Value
        {
            get
            {
                return this.ValueField;
            }
            set
            {
                this.ValueField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "NumericTermUpdateDataContractGenerated", Namespace = "http://www.procurement.example/community/Tendering")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.NumericTermUpdate))]
    public partial class NumericTermUpdateDataContractGenerated : AlneDex.Community.Tendering.Client.Entity
    {
        private long IdField;

        private int SignificativeDigitsField;

        private string ValueField;

        private int VersionNumber1Field;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public long Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
                this.IdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public int SignificativeDigits
        {
            get
            {
                return this.SignificativeDigitsField;
            }
            set
            {
                this.SignificativeDigitsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Value
        {
            get
            {
                return this.ValueField;
            }
            set
            {
                this.ValueField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "VersionNumber", IsRequired = true)]
        public int VersionNumber1
        {
            get
            {
                return this.VersionNumber1Field;
            }
            set
            {
                this.VersionNumber1Field = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "ContractNoticeGetUniqueIdentifierQueryParametersDataContractGenerated", Namespace = "http://www.procurement.example/community/Tendering")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.ContractNoticeGetUniqueIdentifierQueryParameters))]
    public partial class ContractNoticeGetUniqueIdentifierQueryParametersDataContractGenerated : AlneDex.Community.Tendering.Client.Entity
    {
        private string RequestUniqueIdentifierField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this.RequestUniqueIdentifierField;
            }
            set
            {
                this.RequestUniqueIdentifierField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "ContractNoticeGetUniqueIdentifierQueryResultSetDataContractGenerated", Namespace = "http://www.procurement.example/community/Tendering")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.ContractNoticeGetUniqueIdentifierQueryResultSet))]
    public partial class ContractNoticeGetUniqueIdentifierQueryResultSetDataContractGenerated : AlneDex.Community.Tendering.Client.Entity
    {
        private string UniqueIdentifierField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string UniqueIdentifier
        {
            get
            {
                return this.UniqueIdentifierField;
            }
            set
            {
                this.UniqueIdentifierField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "GetUnappliedAmendmentNoticesQueryResultSetDataContractGenerated", Namespace = "http://www.procurement.example/community/Tendering")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.GetUnappliedAmendmentNoticesQueryResultSet))]
    public partial class GetUnappliedAmendmentNoticesQueryResultSetDataContractGenerated : AlneDex.Community.Tendering.Client.Entity
    {
        private System.DateTime AmendmentDateField;

        private string DispatchTextField;

        private int OldContractNoticeVersionField;

        private string RequestAmendmentUniqueIdentifierField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime AmendmentDate
        {
            get
            {
                return this.AmendmentDateField;
            }
            set
            {
                this.AmendmentDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string DispatchText
        {
            get
            {
                return this.DispatchTextField;
            }
            set
            {
                this.DispatchTextField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public int OldContractNoticeVersion
        {
            get
            {
                return this.OldContractNoticeVersionField;
            }
            set
            {
                this.OldContractNoticeVersionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string RequestAmendmentUniqueIdentifier
        {
            get
            {
                return this.RequestAmendmentUniqueIdentifierField;
            }
            set
            {
                this.RequestAmendmentUniqueIdentifierField = value;
            }
        }
    }
}
