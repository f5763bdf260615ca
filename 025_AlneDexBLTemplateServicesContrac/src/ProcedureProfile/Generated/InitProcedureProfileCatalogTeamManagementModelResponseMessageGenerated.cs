/*
 * Defines the WCF response message for the team management model of the procedure-profile catalog.
 * The service fills it with a list of team search results, team search parameters, three nullable
 * flags, four nullable paging integers, a selected folder, and lists of base states, procedure
 * origin sides, extra folders and query-builder rows and columns. Its members match the
 * bulk-action team response except that it has no ProcedureTeamsSelected list. Every property
 * simply stores and returns its field, so unset members reach the caller as null and any
 * cross-field consistency rests on the code that fills the message.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    
    
    /// <summary>
    /// InitProcedureProfileCatalogTeamManagementModelResponseMessageGenerated Class 
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitProcedureProfileCatalogTeamManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Team result sets, typed to pair with the team parameters in _searchCriteria. The field
        /// starts null and is not replaced with an empty list here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// Same parameter type the team management request sends as InitialSearchParameters.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// Nullable flags allow true, false, or null when never set; null is not converted to false
        /// here.
        /// </summary>
        private global::System.Nullable<bool> _displayAdvancedParams;
        
        private global::System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// Paging numbers are independent values; none is derived from PageNumber, so a page of 1
        /// with indexes 0 and 9 arrives exactly as the service set it.
        /// </summary>
        private global::System.Nullable<int> _pageNumber;
        
        private global::System.Nullable<int> _startIndex;
        
        private global::System.Nullable<int> _endIndex;
        
        /// <summary>
        /// Paging style is an unchecked int, so any value, including negatives, is carried
        /// unchanged.
        /// </summary>
        private global::System.Nullable<int> _currentPagingStyle;
        
        private global::System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// One folder, separate from _extraFolders even though both use FolderDataContract.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        /// <summary>
        /// Base states and origin sides replace the catalog-state list found in the catalog
        /// management response.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _baseStates;
        
        /// <summary>
        /// Origin sides come from the ProcedureProfile contracts, while results and criteria come
        /// from the ProcedureTeams contracts.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract> _procedureOriginSides;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Rows and columns are set independently, and nothing here checks that the two lists
        /// agree.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;


		/// <summary>
		/// NonSerialized keeps this field out of formatters that honor it; it only backs
		/// ExtensionData.
		/// </summary>
		[global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// MatchingResult is a body member like every other property except ExtensionData.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            get
            {
                return this._matchingResult;
            }
            set
            {
                // The setter makes no null check, so null replaces any earlier result list.
                this._matchingResult = value;
            }
        }
        
        /// <summary>
        /// SearchCriteria Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryParametersDataContract SearchCriteria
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
            // PageNumber is stored as given; zero or negative values are not rejected.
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
                // A null folder is accepted and stored.
                this._selectedFolder = value;
            }
        }
        
        /// <summary>
        /// BaseStates Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> BaseStates
        {
            get
            {
                return this._baseStates;
            }
            set
            {
                this._baseStates = value;
            }
        }
        
        /// <summary>
        /// ProcedureOriginSides Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract> ProcedureOriginSides
        {
            get
            {
                return this._procedureOriginSides;
            }
            set
            {
                this._procedureOriginSides = value;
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
        /// IExtensibleDataObject requires this property. It has no MessageBodyMember, so it is not
        /// a message body part.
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
