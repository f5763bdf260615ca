namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    /// <summary>
    ///Message Class that represents a message, with WebMessageHandling.MessageContract type
    ///Returns Model (ViewModel) data used for displaying with generic View 
    ///that stands for Comparative Evaluation IndexedSearchQuery ManagementModel
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitComparativeEvaluationManagementModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This list holds the rows for the current page of the indexed search. It is empty or null
        /// when no search has run; see SearchExecuted.
        /// </summary>
        private CustomListDataContract<ComparativeEvaluationIndexedSearchQueryResultSetDataContract> _matchingResult;

        private ComparativeEvaluationIndexedSearchQueryParametersDataContract _searchCriteria;

        private System.Nullable<bool> _displayAdvancedParams;

        /// <summary>
        /// This flag separates "searched and found nothing" from "not searched yet". An empty
        /// MatchingResult alone cannot tell these two cases apart.
        /// </summary>
        private System.Nullable<bool> _searchExecuted;

        /// <summary>
        /// PageNumber, StartIndex and EndIndex describe the same page of results. They should be
        /// set together, or the pager will show inconsistent bounds.
        /// </summary>
        private System.Nullable<int> _pageNumber;

        private System.Nullable<int> _startIndex;

        private System.Nullable<int> _endIndex;

        /// <summary>
        /// This is a plain integer code whose meaning lies outside this contract. Keep the values
        /// in step with whatever reads them.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;

        /// <summary>
        /// When this is true, results come through CustomQueryResult and CustomQueryColumns instead
        /// of MatchingResult.
        /// </summary>
        private System.Nullable<bool> _customSearchMode;

        private FolderDataContract _selectedFolder;

        private CustomListDataContract<FolderDataContract> _extraFolders;

        /// <summary>
        /// Each row here is laid out by CustomQueryColumns. The two lists must describe the same
        /// result shape.
        /// </summary>
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;

        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;

        /// <summary>
        /// Unknown members are preserved here for round trips and are not binary-serialized.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        ///Message Body Element MatchingResult that represents vector property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<ComparativeEvaluationIndexedSearchQueryResultSetDataContract> MatchingResult {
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
        public ComparativeEvaluationIndexedSearchQueryParametersDataContract SearchCriteria {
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
        /// This property is required by IExtensibleDataObject. It carries unrecognized body content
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
        public InitComparativeEvaluationManagementModelResponseMessageGenerated() {
        }
    }
}
