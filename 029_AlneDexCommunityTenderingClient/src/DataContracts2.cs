namespace AlneDex.Community.Tendering.Client {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeSearchQueryParametersDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticeSearchQueryParameters))]
    public class ContractNoticeSearchQueryParametersDataContractGenerated : Entity {
        
        private string AllWords2SearchField;
        
        private string AuthorityNameField;
        
        private string AuthorityVatField;
        
        private string CategoryField;
        
        private string CountryField;
        
        private System.Nullable<System.DateTime> CreateDateFromField;
        
        private System.Nullable<System.DateTime> CreateDateToField;
        
        private string DescriptionField;
        
        private System.Nullable<long> EndIdxField;
        
        private string ExactPhrase2SearchField;
        
        private string ExternalIdField;
        
        private System.Nullable<bool> FilterOpenRepliesDateField;
        
        private System.Nullable<bool> IsPublicField;
        
        private string LogicalIdField;
        
        private string OneOrMoreWords2SearchField;
        
        private System.Nullable<System.DateTime> OpenDateFromField;
        
        private System.Nullable<System.DateTime> OpenDateToField;
        
        private System.Nullable<ContractNoticeSearchOrderParamDataContract> OrderParamField;
        
        private string PPIField;
        
        private string ProcedureField;
        
        private System.Nullable<System.DateTime> PublishDateDrFromField;
        
        private System.Nullable<System.DateTime> PublishDateDrToField;
        
        private System.Nullable<System.DateTime> PublishDateOjeuFromField;
        
        private System.Nullable<System.DateTime> PublishDateOjeuToField;
        
        private string ReferenceField;
        
        private string RegionField;
        
        private string RegulationField;
        
        private System.Nullable<ContractNoticeStateDataContract> RequestStatusField;
        
        private string RequestTypeField;
        
        private string RequestUniqueIdentifierField;
        
        private System.Nullable<long> StartIdxField;
        
        private System.Nullable<System.DateTime> TendersDeadlineFromField;
        
        private System.Nullable<System.DateTime> TendersDeadlineToField;
        
        private string UniqueIdentifierField;
        
        private string WordsToExclude2SearchField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AllWords2Search {
            get {
                return this.AllWords2SearchField;
            }
            set {
                this.AllWords2SearchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorityName {
            get {
                return this.AuthorityNameField;
            }
            set {
                this.AuthorityNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorityVat {
            get {
                return this.AuthorityVatField;
            }
            set {
                this.AuthorityVatField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                this.CategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                this.CountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateDateFrom {
            get {
                return this.CreateDateFromField;
            }
            set {
                this.CreateDateFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateDateTo {
            get {
                return this.CreateDateToField;
            }
            set {
                this.CreateDateToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EndIdx {
            get {
                return this.EndIdxField;
            }
            set {
                this.EndIdxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactPhrase2Search {
            get {
                return this.ExactPhrase2SearchField;
            }
            set {
                this.ExactPhrase2SearchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalId {
            get {
                return this.ExternalIdField;
            }
            set {
                this.ExternalIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FilterOpenRepliesDate
        {
            get
            {
                return this.FilterOpenRepliesDateField;
            }
            set
            {
                this.FilterOpenRepliesDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsPublic {
            get {
                return this.IsPublicField;
            }
            set {
                this.IsPublicField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LogicalId {
            get {
                return this.LogicalIdField;
            }
            set {
                this.LogicalIdField = value;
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
        public System.Nullable<System.DateTime> OpenDateFrom {
            get {
                return this.OpenDateFromField;
            }
            set {
                this.OpenDateFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OpenDateTo {
            get {
                return this.OpenDateToField;
            }
            set {
                this.OpenDateToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ContractNoticeSearchOrderParamDataContract> OrderParam {
            get {
                return this.OrderParamField;
            }
            set {
                this.OrderParamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PPI {
            get {
                return this.PPIField;
            }
            set {
                this.PPIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Procedure {
            get {
                return this.ProcedureField;
            }
            set {
                this.ProcedureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PublishDateDrFrom {
            get {
                return this.PublishDateDrFromField;
            }
            set {
                this.PublishDateDrFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PublishDateDrTo {
            get {
                return this.PublishDateDrToField;
            }
            set {
                this.PublishDateDrToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PublishDateOjeuFrom {
            get {
                return this.PublishDateOjeuFromField;
            }
            set {
                this.PublishDateOjeuFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PublishDateOjeuTo {
            get {
                return this.PublishDateOjeuToField;
            }
            set {
                this.PublishDateOjeuToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                this.ReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Region {
            get {
                return this.RegionField;
            }
            set {
                this.RegionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Regulation {
            get {
                return this.RegulationField;
            }
            set {
                this.RegulationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ContractNoticeStateDataContract> RequestStatus {
            get {
                return this.RequestStatusField;
            }
            set {
                this.RequestStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestType {
            get {
                return this.RequestTypeField;
            }
            set {
                this.RequestTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestUniqueIdentifier {
            get {
                return this.RequestUniqueIdentifierField;
            }
            set {
                this.RequestUniqueIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> StartIdx {
            get {
                return this.StartIdxField;
            }
            set {
                this.StartIdxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TendersDeadlineFrom {
            get {
                return this.TendersDeadlineFromField;
            }
            set {
                this.TendersDeadlineFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TendersDeadlineTo {
            get {
                return this.TendersDeadlineToField;
            }
            set {
                this.TendersDeadlineToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueIdentifier {
            get {
                return this.UniqueIdentifierField;
            }
            set {
                this.UniqueIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WordsToExclude2Search {
            get {
                return this.WordsToExclude2SearchField;
            }
            set {
                this.WordsToExclude2SearchField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeSearchQueryResultSetDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticeSearchQueryResultSet))]
    public class ContractNoticeSearchQueryResultSetDataContractGenerated : Entity {
        
        private string AuthorityNameField;
        
        private ContractNoticeStateDataContract ContractNoticeStateField;
        
        private string CountryField;
        
        private string CountryTenderCodeField;
        
        private string CountryTenderNormField;
        
        private string CountryTenderVersionField;
        
        private System.Nullable<System.DateTime> DeadlineField;
        
        private string DescriptionField;
        
        private System.Nullable<long> IdField;
        
        private string ImageUrlField;
        
        private string PPIField;
        
        private System.Nullable<System.DateTime> PublishDateField;
        
        private string ReferenceField;
        
        private string RequestUniqueIdentifierField;
        
        private string UniqueIdentifierField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorityName {
            get {
                return this.AuthorityNameField;
            }
            set {
                this.AuthorityNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ContractNoticeStateDataContract ContractNoticeState {
            get {
                return this.ContractNoticeStateField;
            }
            set {
                this.ContractNoticeStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                this.CountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryTenderCode {
            get {
                return this.CountryTenderCodeField;
            }
            set {
                this.CountryTenderCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryTenderNorm {
            get {
                return this.CountryTenderNormField;
            }
            set {
                this.CountryTenderNormField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryTenderVersion {
            get {
                return this.CountryTenderVersionField;
            }
            set {
                this.CountryTenderVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Deadline {
            get {
                return this.DeadlineField;
            }
            set {
                this.DeadlineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageUrl {
            get {
                return this.ImageUrlField;
            }
            set {
                this.ImageUrlField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PublishDate {
            get {
                return this.PublishDateField;
            }
            set {
                this.PublishDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                this.ReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestUniqueIdentifier {
            get {
                return this.RequestUniqueIdentifierField;
            }
            set {
                this.RequestUniqueIdentifierField = value;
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
