/*
 * Defines the body of the WCF response paired with the comparative analysis management request. It
 * carries a result list and a criteria object of the same type the request sends as
 * InitialSearchParameters. It also carries paging numbers, mode flags, folder data, custom query
 * rows and columns, and a document identifier. No constructor is declared, so the implicit public
 * parameterless one runs and calls ResponseMessageDataContract's parameterless constructor; the
 * empty partial subclass of the same name adds nothing. Value-typed members are Nullable, so a
 * response can leave a flag or number unset (null) instead of sending false or 0.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitComparativeAnalysisManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Stays null until assigned, and a null list remains distinguishable from an empty one, so
        /// consumers should test for null before enumerating.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// Uses the same contract type as the request's InitialSearchParameters, so a criteria
        /// object can be assigned across the two messages without conversion.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// Holds three states. While it is null, reading Value throws InvalidOperationException, so
        /// check HasValue or use GetValueOrDefault, which yields false.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are stored independently, and no code here keeps
        /// them consistent with each other or with the size of MatchingResult.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        /// <summary>
        /// A plain int with no range check; this class gives no meaning to any particular number.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        
        /// <summary>
        /// Null, true or false; nothing here ties it to which of CustomQueryResult or
        /// MatchingResult is filled.
        /// </summary>
        private System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// A single folder. ExtraFolders holds more of the same type, and nothing prevents this
        /// folder from also appearing in that list.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Rows and columns are separate lists, so any match between a row's cells and the column
        /// list depends entirely on the code that fills them.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        /// <summary>
        /// A string with no format check, so null or empty passes through unchanged.
        /// </summary>
        private string _docUniqueIdentifier;
        
        /// <summary>
        /// Excluded from attribute-honouring serializers and, having no body member attribute, left
        /// out of the message body.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Body member rules match the request message's: the element is named after the property
        /// and uses the attribute's default ordering.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchQueryResultSetDataContract> MatchingResult {
            get {
                return this._matchingResult;
            }
            set {
                this._matchingResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SearchExecuted {
            get {
                return this._searchExecuted;
            }
            set {
                this._searchExecuted = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            set {
                this._customSearchMode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders {
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            set {
                this._customQueryResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            set {
                this._customQueryColumns = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier {
            get {
                return this._docUniqueIdentifier;
            }
            set {
                this._docUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// The IExtensibleDataObject pair; it simply stores and returns whatever object was last
        /// assigned.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

#pragma warning restore 1591
