/*
 * Describes the response returned when the procedure profile catalog bulk action model is
 * initialized. It is a WCF message contract whose body carries the matching search results, the
 * criteria behind them, paging and mode values, the selected folder, catalog states, extra
 * folders, custom query rows and columns, and the selected catalogs. Every property is a plain
 * pass-through to its private field, so the class only transports what the service fills in and
 * the caller reads, and it computes nothing. Its search criteria type is the same one the bulk
 * action request carries as InitialSearchParameters.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitProcedureProfileCatalogManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Rows of the indexed catalog search. They use the result-set type that pairs with the
        /// parameters type held in SearchCriteria.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract> _matchingResult;
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryParametersDataContract _searchCriteria;

        /// <summary>
        /// The values from here through CustomSearchMode are nullable, so null means the value was
        /// left unset. A reader must keep null apart from false or 0. For example, a PageNumber of
        /// null is not page 0, and a SearchExecuted of null is not a search reported as not run.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;

        private System.Nullable<bool> _searchExecuted;

        /// <summary>
        /// PageNumber, StartIndex and EndIndex are stored independently. Nothing here checks that
        /// they agree with each other or with the size of MatchingResult.
        /// </summary>
        private System.Nullable<int> _pageNumber;

        private System.Nullable<int> _startIndex;

        private System.Nullable<int> _endIndex;

        /// <summary>
        /// Stored as a nullable int rather than an enum, so any integer passes through unchecked.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;

        private System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// A single folder, kept apart from the ExtraFolders list. Both use the same
        /// FolderDataContract type.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract> _procedureProfileCatalogStates;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// The rows and columns of a custom query travel as two independent lists. Nothing in this
        /// class checks that they match in count or order.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        /// <summary>
        /// The selected catalogs are sent as a list of long values rather than as full catalog
        /// objects.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _procedureProfileCatalogsSelected;
        
        /// <summary>
        /// Holds data received during deserialization that this contract does not declare, so it
        /// can be passed on. NonSerialized keeps it out of field-based serialization.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Returns the stored list exactly as assigned. The getter neither copies it nor creates
        /// one when it is unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract> MatchingResult {
            get {
                return this._matchingResult;
            }
            set {
                this._matchingResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryParametersDataContract SearchCriteria {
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract> ProcedureProfileCatalogStates {
            get {
                return this._procedureProfileCatalogStates;
            }
            set {
                this._procedureProfileCatalogStates = value;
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> ProcedureProfileCatalogsSelected {
            get {
                return this._procedureProfileCatalogsSelected;
            }
            set {
                this._procedureProfileCatalogsSelected = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so WCF does not emit it as a message body part.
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
