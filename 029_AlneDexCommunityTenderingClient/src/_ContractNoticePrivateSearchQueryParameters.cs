namespace AlneDex.Community.Tendering.Client
{

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticePrivateSearchQueryParametersDataContractGenerated",
            Namespace = "http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.ContractNoticePrivateSearchQueryParameters))]
    public class ContractNoticePrivateSearchQueryParametersDataContractGenerated : AlneDex.Community.Tendering.Client.MVCManSearchEntity {        
        
        private string BuyerField;
        
        private string BuyerFiscalIdField;
        
        private string[] CategoriesField;
        
        private string CategoryField;
        
        private string CompanyCodeField;
        
        private string CountryField;
        
        private System.Nullable<long> EndIdxField;
        
        private System.Nullable<System.DateTime> EstimatedOpeningDateFromField;
        
        private System.Nullable<System.DateTime> EstimatedOpeningDateToField;
        
        private string[] FavoriteIdsField;
        
        private System.Nullable<bool> IsPublicField;
        
        private string MarketField;
        
        private System.Nullable<AlneDex.Community.Tendering.Client.ContractNoticePrivateSearchOrderParamDataContract> OrderParamField;
        
        private System.Nullable<System.DateTime> PublishDateDrFromField;
        
        private System.Nullable<System.DateTime> PublishDateDrToField;
        
        private System.Nullable<System.DateTime> PublishDateFromField;
        
        private System.Nullable<System.DateTime> PublishDateJoueFromField;
        
        private System.Nullable<System.DateTime> PublishDateJoueToField;
        
        private System.Nullable<System.DateTime> PublishDateToField;
        
        private string RegionField;
        
        private System.Nullable<System.DateTime> RepliesDeadlineFromField;
        
        private System.Nullable<System.DateTime> RepliesDeadlineToField;
        
        private string RequestDescriptionField;
        
        private string RequestNameField;
        
        private string RequestReferenceField;
        
        private System.Nullable<int> RequestStatusField;
        
        private string RequestTypeField;
        
        private bool SearchingCategoriesField;
        
        private System.Nullable<bool> StarredField;
        
        private System.Nullable<long> StartIdxField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Buyer {
            get {
                return this.BuyerField;
            }
            set {
                this.BuyerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerFiscalId {
            get {
                return this.BuyerFiscalIdField;
            }
            set {
                this.BuyerFiscalIdField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        public System.Nullable<long> EndIdx {
            get {
                return this.EndIdxField;
            }
            set {
                this.EndIdxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EstimatedOpeningDateFrom {
            get {
                return this.EstimatedOpeningDateFromField;
            }
            set {
                this.EstimatedOpeningDateFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EstimatedOpeningDateTo {
            get {
                return this.EstimatedOpeningDateToField;
            }
            set {
                this.EstimatedOpeningDateToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] FavoriteIds {
            get {
                return this.FavoriteIdsField;
            }
            set {
                this.FavoriteIdsField = value;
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
        public string Market {
            get {
                return this.MarketField;
            }
            set {
                this.MarketField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<AlneDex.Community.Tendering.Client.ContractNoticePrivateSearchOrderParamDataContract> OrderParam {
            get {
                return this.OrderParamField;
            }
            set {
                this.OrderParamField = value;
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
        public System.Nullable<System.DateTime> PublishDateJoueFrom {
            get {
                return this.PublishDateJoueFromField;
            }
            set {
                this.PublishDateJoueFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PublishDateJoueTo {
            get {
                return this.PublishDateJoueToField;
            }
            set {
                this.PublishDateJoueToField = value;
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
        public string Region {
            get {
                return this.RegionField;
            }
            set {
                this.RegionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RepliesDeadlineFrom {
            get {
                return this.RepliesDeadlineFromField;
            }
            set {
                this.RepliesDeadlineFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RepliesDeadlineTo {
            get {
                return this.RepliesDeadlineToField;
            }
            set {
                this.RepliesDeadlineToField = value;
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
        public string RequestReference {
            get {
                return this.RequestReferenceField;
            }
            set {
                this.RequestReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RequestStatus {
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
        public System.Nullable<bool> Starred {
            get {
                return this.StarredField;
            }
            set {
                this.StarredField = value;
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
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticePrivateSearchQueryParameters", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ContractNoticePrivateSearchQueryParameters : ContractNoticePrivateSearchQueryParametersDataContractGenerated {
    }
}
