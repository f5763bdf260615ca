namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using AlneDex.Services.Community.Contracts.Interests;
    
    
    /// <summary>
    ///Message Class that represents a message, with WebMessageHandling.MessageContract type
    ///Returns Model (ViewModel) data used for displaying with generic View 
    ///that stands for Contract Company Selection Model
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitContractCompanySelectionModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This field is the company code as a single string. ContractCompanySelection carries the
        /// selected codes as a list.
        /// </summary>
        private string _companyCode;

        /// <summary>
        /// The list holds company codes already selected. It may hold codes not present on the
        /// current search page.
        /// </summary>
        private CustomListDataContract<string> _contractCompanySelection;

        private CompanySearchWithInterestsQueryParametersDataContract _contractCompanySearchCriteria;

        /// <summary>
        /// This list is one page of company search results. The StartIndex, EndIndex and PageNumber
        /// members below give its position.
        /// </summary>
        private CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> _contractCompanySearchResult;

        /// <summary>
        /// The three paging members refer to the company search only and should be set together
        /// with ContractCompanySearchResult.
        /// </summary>
        private System.Nullable<int> _contractCompanySearchStartIndex;

        private System.Nullable<int> _contractCompanySearchEndIndex;

        private System.Nullable<int> _contractCompanySearchPageNumber;

        /// <summary>
        /// These nullable flags are tri-state: null means unset. The view must choose its own
        /// default instead of assuming false.
        /// </summary>
        private System.Nullable<bool> _useCompanyCodesFilter;

        /// <summary>
        /// This flag marks the search as one for inviting companies rather than selecting them.
        /// Both modes share this one response shape.
        /// </summary>
        private System.Nullable<bool> _isRequestCompanyInvitationSearch;

        /// <summary>
        /// These categories go with CategorizationSystem. Category codes only have meaning within
        /// the system that is named.
        /// </summary>
        private CustomListDataContract<CategoryRefDataDataContract> _companySearchCategories;

        private string _categorizationSystem;

        private string _pPI;

        private string _supplierBusinessCardName;

        private System.Nullable<bool> _canShowEvaluationColumn;

        /// <summary>
        /// When this is true, LocationSearch supplies the area to filter by. When it is false,
        /// LocationSearch can be ignored.
        /// </summary>
        private System.Nullable<bool> _filterByGeographicArea;

        private LocationRefDataDataContract _locationSearch;

        /// <summary>
        /// FilterByUsualSupplierList and UseUsualSupplierListFilter are separate body members.
        /// Changing one does not change the other.
        /// </summary>
        private System.Nullable<bool> _filterByUsualSupplierList;

        private System.Nullable<bool> _useUsualSupplierListFilter;

        /// <summary>
        /// The value is nullable so that a response with no invitation configuration carries no id,
        /// rather than 0.
        /// </summary>
        private System.Nullable<long> _invitationConfigId;

        private string _countryRootCode;

        /// <summary>
        /// Unknown members are preserved here for round trips and are not binary-serialized.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        ///Message Body Element CompanyCode that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode {
            get {
                return _companyCode;
            }
            set {
                _companyCode = value;
            }
        }

        /// <summary>
        ///Message Body Element ContractCompanySelection that represents vector property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<string> ContractCompanySelection {
            get {
                return _contractCompanySelection;
            }
            set {
                _contractCompanySelection = value;
            }
        }

        /// <summary>
        ///Message Body Element ContractCompanySearchCriteria that represents complex property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CompanySearchWithInterestsQueryParametersDataContract ContractCompanySearchCriteria {
            get {
                return _contractCompanySearchCriteria;
            }
            set {
                _contractCompanySearchCriteria = value;
            }
        }

        /// <summary>
        ///Message Body Element ContractCompanySearchResult that represents vector property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> ContractCompanySearchResult {
            get {
                return _contractCompanySearchResult;
            }
            set {
                _contractCompanySearchResult = value;
            }
        }

        /// <summary>
        ///Message Body Element ContractCompanySearchStartIndex that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> ContractCompanySearchStartIndex {
            get {
                return _contractCompanySearchStartIndex;
            }
            set {
                _contractCompanySearchStartIndex = value;
            }
        }

        /// <summary>
        ///Message Body Element ContractCompanySearchEndIndex that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> ContractCompanySearchEndIndex {
            get {
                return _contractCompanySearchEndIndex;
            }
            set {
                _contractCompanySearchEndIndex = value;
            }
        }

        /// <summary>
        ///Message Body Element ContractCompanySearchPageNumber that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> ContractCompanySearchPageNumber {
            get {
                return _contractCompanySearchPageNumber;
            }
            set {
                _contractCompanySearchPageNumber = value;
            }
        }

        /// <summary>
        ///Message Body Element UseCompanyCodesFilter that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UseCompanyCodesFilter {
            get {
                return _useCompanyCodesFilter;
            }
            set {
                _useCompanyCodesFilter = value;
            }
        }

        /// <summary>
        ///Message Body Element IsRequestCompanyInvitationSearch that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsRequestCompanyInvitationSearch {
            get {
                return _isRequestCompanyInvitationSearch;
            }
            set {
                _isRequestCompanyInvitationSearch = value;
            }
        }

        /// <summary>
        ///Message Body Element CompanySearchCategories that represents vector property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<CategoryRefDataDataContract> CompanySearchCategories {
            get {
                return _companySearchCategories;
            }
            set {
                _companySearchCategories = value;
            }
        }

        /// <summary>
        ///Message Body Element CategorizationSystem that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CategorizationSystem {
            get {
                return _categorizationSystem;
            }
            set {
                _categorizationSystem = value;
            }
        }

        /// <summary>
        ///Message Body Element PPI that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI {
            // The property name stands as given. It is the wire element name, so renaming it
            // breaks existing clients.
            get {
                return _pPI;
            }
            set {
                _pPI = value;
            }
        }

        /// <summary>
        ///Message Body Element SupplierBusinessCardName that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierBusinessCardName {
            get {
                return _supplierBusinessCardName;
            }
            set {
                _supplierBusinessCardName = value;
            }
        }

        /// <summary>
        ///Message Body Element CanShowEvaluationColumn that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanShowEvaluationColumn {
            get {
                return _canShowEvaluationColumn;
            }
            set {
                _canShowEvaluationColumn = value;
            }
        }

        /// <summary>
        ///Message Body Element FilterByGeographicArea that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FilterByGeographicArea {
            get {
                return _filterByGeographicArea;
            }
            set {
                _filterByGeographicArea = value;
            }
        }

        /// <summary>
        ///Message Body Element LocationSearch that represents complex property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public LocationRefDataDataContract LocationSearch {
            get {
                return _locationSearch;
            }
            set {
                _locationSearch = value;
            }
        }

        /// <summary>
        ///Message Body Element FilterByUsualSupplierList that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FilterByUsualSupplierList {
            get {
                return _filterByUsualSupplierList;
            }
            set {
                _filterByUsualSupplierList = value;
            }
        }

        /// <summary>
        ///Message Body Element UseUsualSupplierListFilter that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UseUsualSupplierListFilter {
            get {
                return _useUsualSupplierListFilter;
            }
            set {
                _useUsualSupplierListFilter = value;
            }
        }

        /// <summary>
        ///Message Body Element InvitationConfigId that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> InvitationConfigId {
            get {
                return _invitationConfigId;
            }
            set {
                _invitationConfigId = value;
            }
        }

        /// <summary>
        ///Message Body Element CountryRootCode that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CountryRootCode {
            get {
                return _countryRootCode;
            }
            set {
                _countryRootCode = value;
            }
        }
        
        /// <summary>
        /// This property is required by IExtensibleDataObject so that content from newer contract
        /// versions is not lost on a round trip.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }

        /// <summary>
        ///Default constructor
        ///</summary>
        public InitContractCompanySelectionModelResponseMessageGenerated() {
        }
    }
}
