/*
 * Defines the WCF response message for the team bulk-action model of the procedure-profile
 * catalog. It returns a list of team search results with team search parameters, three nullable
 * flags, four nullable paging integers, a selected folder, and lists of base states, procedure
 * origin sides, extra folders and query-builder rows and columns. It also carries a list of Int64
 * values named ProcedureTeamsSelected, the only member the non-bulk team response lacks. Every
 * member is a plain field-backed property; nothing is defaulted, derived or validated, so members
 * that are never set stay null.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    /// <summary>
    /// InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated Class 
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Holds team result sets rather than catalog ones. It starts null and is never replaced by
        /// an empty list here, so readers must check for null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// Team search parameters, the same type the matching bulk-action request sends as
        /// InitialSearchParameters.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// Three-state flag: true, false, or null if the service never set it.
        /// </summary>
        private global::System.Nullable<bool> _displayAdvancedParams;
        
        private global::System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are independent fields with no computation between
        /// them; if a service sets page 3 with indexes 20 and 29, those exact values are what the
        /// caller receives.
        /// </summary>
        private global::System.Nullable<int> _pageNumber;
        
        private global::System.Nullable<int> _startIndex;
        
        private global::System.Nullable<int> _endIndex;
        
        /// <summary>
        /// A raw int, with no range check or enum mapping applied here.
        /// </summary>
        private global::System.Nullable<int> _currentPagingStyle;
        
        private global::System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// A single folder reference, independent of the _extraFolders list of the same type.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        /// <summary>
        /// Base states and procedure origin sides take the place of the catalog-state list that the
        /// catalog management response carries.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _baseStates;
        
        /// <summary>
        /// Origin sides come from the ProcedureProfile contracts while the results come from the
        /// ProcedureTeams contracts, so this message depends on both namespaces.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract> _procedureOriginSides;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Row and column lists are assigned separately, and nothing here checks that they match.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;

        /// <summary>
        /// A list of Int64 values and the one field the non-bulk team response does not have. It
        /// starts null, so readers of ProcedureTeamsSelected see null and an empty list as distinct
        /// values.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::System.Int64> _procedureTeamsSelected;

		/// <summary>
		/// NonSerialized keeps this backing field out of formatters that honor that attribute.
		/// </summary>
		[global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// MatchingResult goes in the message body like the other marked properties.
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
                // No null check is made, so assigning null discards the previous list.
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
                // The folder is stored as given, and a null folder is accepted.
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
        /// Marked MessageBodyMember, so ProcedureTeamsSelected travels in the body under its
        /// property name; renaming the property changes the message element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::System.Int64> ProcedureTeamsSelected
        {
            get
            {
                return this._procedureTeamsSelected;
            }
            set
            {
                this._procedureTeamsSelected = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject requires this property. It has no MessageBodyMember, so it is not
        /// among the body parts.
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
