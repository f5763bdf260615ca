#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    
    
    /// <summary>
    /// InitProcedureProfileCatalogManagementModelResponseMessageGenerated Class 
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitProcedureProfileCatalogManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Starts as null, and nothing in this class creates a list, so code reading MatchingResult
        /// must handle null as well as an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// Typed to the catalog indexed-search parameters, the counterpart of the catalog
        /// result-set type in _matchingResult; the two team responses use the team parameter and
        /// result types instead.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: true, false, or null when the service never set
        /// the flag, and a reader has to decide how null is treated.
        /// </summary>
        private global::System.Nullable<bool> _displayAdvancedParams;
        
        private global::System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// Page number, start index and end index are stored independently and none is computed
        /// from another; a response with PageNumber 2, StartIndex 10 and EndIndex 19 holds those
        /// three values only because the service set each of them.
        /// </summary>
        private global::System.Nullable<int> _pageNumber;
        
        private global::System.Nullable<int> _startIndex;
        
        private global::System.Nullable<int> _endIndex;
        
        /// <summary>
        /// Paging style travels as a raw int with no enum or range check, so any integer is
        /// accepted and its meaning lies with the code that reads it.
        /// </summary>
        private global::System.Nullable<int> _currentPagingStyle;
        
        private global::System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// One folder object, kept apart from the _extraFolders list of the same folder type;
        /// setting one does not touch the other.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        /// <summary>
        /// The catalog-state list appears only in this catalog response; the team responses carry
        /// base states and origin sides in its place.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract> _procedureProfileCatalogStates;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Query-builder rows and columns are two lists assigned separately; nothing here ties
        /// their lengths or order together, so the code that fills them must keep them consistent.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;


		/// <summary>
		/// NonSerialized excludes this field from formatters that honor that attribute; it only
		/// backs ExtensionData.
		/// </summary>
		[global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// MessageBodyMember places the result list in the message body, as with every other
        /// property here except ExtensionData.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            get
            {
                return this._matchingResult;
            }
            set
            {
                // The setter has no null check, so assigning null replaces any earlier result
                // list.
                this._matchingResult = value;
            }
        }
        
        /// <summary>
        /// SearchCriteria Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryParametersDataContract SearchCriteria
        {
            get
            {
                return this._searchCriteria;
            }
            set
            {
                this._searchCriteria = value;
            }
        }
        
        /// <summary>
        /// DisplayAdvancedParams Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> DisplayAdvancedParams
        {
            get
            {
                return this._displayAdvancedParams;
            }
            set
            {
                this._displayAdvancedParams = value;
            }
        }
        
        /// <summary>
        /// SearchExecuted Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> SearchExecuted
        {
            get
            {
                return this._searchExecuted;
            }
            set
            {
                this._searchExecuted = value;
            }
        }
        
        /// <summary>
        /// PageNumber Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<int> PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            set
            {
                this._pageNumber = value;
            }
        }
        
        /// <summary>
        /// StartIndex Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<int> StartIndex
        {
            get
            {
                return this._startIndex;
            }
            set
            {
                this._startIndex = value;
            }
        }
        
        /// <summary>
        /// EndIndex Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<int> EndIndex
        {
            get
            {
                return this._endIndex;
            }
            set
            {
                this._endIndex = value;
            }
        }
        
        /// <summary>
        /// CurrentPagingStyle Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<int> CurrentPagingStyle
        {
            get
            {
                return this._currentPagingStyle;
            }
            set
            {
                this._currentPagingStyle = value;
            }
        }
        
        /// <summary>
        /// CustomSearchMode Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> CustomSearchMode
        {
            get
            {
                return this._customSearchMode;
            }
            set
            {
                this._customSearchMode = value;
            }
        }
        
        /// <summary>
        /// SelectedFolder Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
        {
            get
            {
                return this._selectedFolder;
            }
            set
            {
                this._selectedFolder = value;
            }
        }
        
        /// <summary>
        /// ProcedureProfileCatalogStates Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract> ProcedureProfileCatalogStates
        {
            get
            {
                return this._procedureProfileCatalogStates;
            }
            set
            {
                this._procedureProfileCatalogStates = value;
            }
        }
        
        /// <summary>
        /// ExtraFolders Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
        {
            get
            {
                return this._extraFolders;
            }
            set
            {
                this._extraFolders = value;
            }
        }
        
        /// <summary>
        /// CustomQueryResult Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
        {
            get
            {
                return this._customQueryResult;
            }
            set
            {
                this._customQueryResult = value;
            }
        }
        
        /// <summary>
        /// CustomQueryColumns Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns
        {
            get
            {
                return this._customQueryColumns;
            }
            set
            {
                this._customQueryColumns = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject requires this property, which exposes _extensionDataField. It
        /// lacks MessageBodyMember, so it is not a body part of the message contract.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}

#pragma warning restore 1591
