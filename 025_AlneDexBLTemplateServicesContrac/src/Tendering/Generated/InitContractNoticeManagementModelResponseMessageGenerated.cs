namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Companies;
    
    
    /// <summary>
    ///Message Class that represents a message, with WebMessageHandling.MessageContract type
    ///Returns Model (ViewModel) data used for displaying with generic View 
    ///that stands for Contract IndexedSearchQuery QueryParameters ManagementModel
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitContractNoticeManagementModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This list is the current page of indexed contract results. Read it together with
        /// SearchExecuted to tell "no search" from "no matches".
        /// </summary>
        private CustomListDataContract<ContractIndexedSearchQueryQueryResultSetDataContract> _matchingResult;

        private ContractIndexedSearchQueryQueryParametersDataContract _searchCriteria;

        private System.Nullable<bool> _displayAdvancedParams;

        private System.Nullable<bool> _searchExecuted;

        /// <summary>
        /// PageNumber, StartIndex and EndIndex describe one page and should be updated together.
        /// </summary>
        private System.Nullable<int> _pageNumber;

        private System.Nullable<int> _startIndex;

        private System.Nullable<int> _endIndex;

        /// <summary>
        /// This is an integer code whose meaning is defined outside this contract. Keep it
        /// consistent with its readers.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;

        /// <summary>
        /// When this is true, the grid uses CustomQueryResult and CustomQueryColumns instead of
        /// MatchingResult.
        /// </summary>
        private System.Nullable<bool> _customSearchMode;

        private FolderDataContract _selectedFolder;

        /// <summary>
        /// This text is what the user sees for the main category. The autocomplete list below
        /// supplies candidate key/value pairs for it.
        /// </summary>
        private string _mainCategoryText;

        private CustomListDataContract<KeyValuePairDataContract> _mainCategoryAutoCompleteDatasource;

        private CustomListDataContract<FolderDataContract> _extraFolders;

        /// <summary>
        /// Each row is laid out by CustomQueryColumns, so both lists must come from the same query.
        /// </summary>
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;

        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;

        private CustomListDataContract<PPCatalogNamesDistinctQueryResultSetDataContract> _procedureProfiles;

        /// <summary>
        /// Despite its name, this list holds company result-set records rather than bare code
        /// strings.
        /// </summary>
        private CustomListDataContract<GetCompaniesInSearchViewByCodesQueryResultSetDataContract> _selectedCompanyCodes;

        /// <summary>
        /// Unknown members are preserved here for round trips and are not binary-serialized.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        ///Message Body Element MatchingResult that represents vector property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<ContractIndexedSearchQueryQueryResultSetDataContract> MatchingResult {
            get {
                return _matchingResult;
            }
            set {
                _matchingResult = value;
            }
        }

        /// <summary>
        ///Message Body Element SearchCriteria that represents complex property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ContractIndexedSearchQueryQueryParametersDataContract SearchCriteria {
            get {
                return _searchCriteria;
            }
            set {
                _searchCriteria = value;
            }
        }

        /// <summary>
        ///Message Body Element DisplayAdvancedParams that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams {
            get {
                return _displayAdvancedParams;
            }
            set {
                _displayAdvancedParams = value;
            }
        }

        /// <summary>
        ///Message Body Element SearchExecuted that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SearchExecuted {
            get {
                return _searchExecuted;
            }
            set {
                _searchExecuted = value;
            }
        }

        /// <summary>
        ///Message Body Element PageNumber that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber {
            get {
                return _pageNumber;
            }
            set {
                _pageNumber = value;
            }
        }

        /// <summary>
        ///Message Body Element StartIndex that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex {
            get {
                return _startIndex;
            }
            set {
                _startIndex = value;
            }
        }

        /// <summary>
        ///Message Body Element EndIndex that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex {
            get {
                return _endIndex;
            }
            set {
                _endIndex = value;
            }
        }

        /// <summary>
        ///Message Body Element CurrentPagingStyle that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle {
            get {
                return _currentPagingStyle;
            }
            set {
                _currentPagingStyle = value;
            }
        }

        /// <summary>
        ///Message Body Element CustomSearchMode that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CustomSearchMode {
            get {
                return _customSearchMode;
            }
            set {
                _customSearchMode = value;
            }
        }

        /// <summary>
        ///Message Body Element SelectedFolder that represents complex property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public FolderDataContract SelectedFolder {
            get {
                return _selectedFolder;
            }
            set {
                _selectedFolder = value;
            }
        }

        /// <summary>
        ///Message Body Element MainCategoryText that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MainCategoryText {
            get {
                return _mainCategoryText;
            }
            set {
                _mainCategoryText = value;
            }
        }

        /// <summary>
        ///Message Body Element MainCategoryAutoCompleteDatasource that represents vector property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<KeyValuePairDataContract> MainCategoryAutoCompleteDatasource {
            get {
                return _mainCategoryAutoCompleteDatasource;
            }
            set {
                _mainCategoryAutoCompleteDatasource = value;
            }
        }

        /// <summary>
        ///Message Body Element ExtraFolders that represents vector property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<FolderDataContract> ExtraFolders {
            get {
                return _extraFolders;
            }
            set {
                _extraFolders = value;
            }
        }

        /// <summary>
        ///Message Body Element CustomQueryResult that represents vector property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult {
            get {
                return _customQueryResult;
            }
            set {
                _customQueryResult = value;
            }
        }

        /// <summary>
        ///Message Body Element CustomQueryColumns that represents vector property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return _customQueryColumns;
            }
            set {
                _customQueryColumns = value;
            }
        }

        /// <summary>
        ///Message Body Element ProcedureProfiles that represents vector property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<PPCatalogNamesDistinctQueryResultSetDataContract> ProcedureProfiles {
            get {
                return _procedureProfiles;
            }
            set {
                _procedureProfiles = value;
            }
        }

        /// <summary>
        ///Message Body Element SelectedCompanyCodes that represents vector property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<GetCompaniesInSearchViewByCodesQueryResultSetDataContract> SelectedCompanyCodes {
            get {
                return _selectedCompanyCodes;
            }
            set {
                _selectedCompanyCodes = value;
            }
        }
        
        /// <summary>
        /// This property is required by IExtensibleDataObject. It keeps unrecognized body content
        /// between contract versions.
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
        public InitContractNoticeManagementModelResponseMessageGenerated() {
        }
    }
}
