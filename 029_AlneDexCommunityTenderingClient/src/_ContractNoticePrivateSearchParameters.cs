namespace AlneDex.Community.Tendering.Client
{
    using System;
    using System.Runtime.Serialization;
        


    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticePrivateSearchParametersDataContractGenerated",
            Namespace = "http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.ContractNoticePrivateSearchParameters))]
    public class ContractNoticePrivateSearchParametersDataContractGenerated : AlneDex.Community.Tendering.Client.MVCManSearchEntity {        
        
        private string AuthorityNameField;
        
        private string AuthorityVatField;
        
        private string[] CategoriesField;
        
        private string CategoryField;
        
        private string CompanyCodeField;
        
        private string CountryField;
        
        private System.Nullable<System.DateTime> CreateDateFromField;
        
        private System.Nullable<System.DateTime> CreateDateToField;
        
        private string DescriptionField;
        
        private System.Nullable<long> EndIdxField;
        
        private string ExternalIdField;
        
        private System.Nullable<bool> FilterOpenRepliesDateField;
        
        private System.Nullable<bool> IsPublicField;
        
        private string LogicalIdField;
        
        private System.Nullable<System.DateTime> OpenDateFromField;
        
        private System.Nullable<System.DateTime> OpenDateToField;
        
        private System.Nullable<AlneDex.Community.Tendering.Client.ContractNoticePublicSearchOrderParamDataContract> OrderParamField;
        
        private string PPIField;
        
        private string ProcedureField;
        
        private string ProcedureTypeField;
        
        private System.Nullable<System.DateTime> PublishDateDrFromField;
        
        private System.Nullable<System.DateTime> PublishDateDrToField;
        
        private System.Nullable<System.DateTime> PublishDateFromField;
        
        private System.Nullable<System.DateTime> PublishDateOjeuFromField;
        
        private System.Nullable<System.DateTime> PublishDateOjeuToField;
        
        private System.Nullable<System.DateTime> PublishDateToField;
        
        private string ReferenceField;
        
        private string RegionField;
        
        private string RegulationField;
        
        private System.Nullable<AlneDex.Community.Tendering.Client.ContractNoticeStateDataContract> RequestStatusField;
        
        private string RequestTypeField;
        
        private string RequestUniqueIdentifierField;
        
        private bool SearchingCategoriesField;
        
        private System.Nullable<long> StartIdxField;
        
        private System.Nullable<System.DateTime> TendersDeadlineFromField;
        
        private System.Nullable<System.DateTime> TendersDeadlineToField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorityVat {
            get {
                return this.AuthorityVatField;
            }
            set {
                this.AuthorityVatField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] Categories {
            get {
                return this.CategoriesField;
            }
            set {
                this.CategoriesField = value;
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
        public string CompanyCode {
            get {
                return this.CompanyCodeField;
            }
            set {
                this.CompanyCodeField = value;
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
        public string ExternalId {
            get {
                return this.ExternalIdField;
            }
            set {
                this.ExternalIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FilterOpenRepliesDate {
            get {
                return this.FilterOpenRepliesDateField;
            }
            set {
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
        public System.Nullable<AlneDex.Community.Tendering.Client.ContractNoticePublicSearchOrderParamDataContract> OrderParam {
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
        public string ProcedureType {
            get {
                return this.ProcedureTypeField;
            }
            set {
                this.ProcedureTypeField = value;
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
        public System.Nullable<System.DateTime> PublishDateFrom {
            get {
                return this.PublishDateFromField;
            }
            set {
                this.PublishDateFromField = value;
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
        public System.Nullable<System.DateTime> PublishDateTo {
            get {
                return this.PublishDateToField;
            }
            set {
                this.PublishDateToField = value;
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
        public System.Nullable<AlneDex.Community.Tendering.Client.ContractNoticeStateDataContract> RequestStatus {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool SearchingCategories {
            get {
                return this.SearchingCategoriesField;
            }
            set {
                this.SearchingCategoriesField = value;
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
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticePrivateSearchParameters", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ContractNoticePrivateSearchParameters : ContractNoticePrivateSearchParametersDataContractGenerated {
    }
}
