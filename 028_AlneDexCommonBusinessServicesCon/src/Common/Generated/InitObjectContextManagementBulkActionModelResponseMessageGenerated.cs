/*
 * Carries the reply for the bulk-action variant of meta object context management. It holds the
 * matching search rows, the criteria behind them, flags for advanced parameters, an executed
 * search and custom search mode, paging numbers, a selected folder with extra folders, custom
 * query rows and columns, and MetaObjectContextsSelected, a list of long values. It matches the
 * plain management reply in this namespace member for member, with MetaObjectContextsSelected as
 * the one addition. All properties are bare get/set pairs over fields, so the service side sets
 * each value and the client reads it back unchanged through WCF message body parts.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated
{
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    /// As a MessageContract it fixes the full message layout: each MessageBodyMember property is
    /// one body part, next to whatever the inherited ResponseMessageDataContract contributes.
    /// </summary>
    [MessageContract()]
    public class InitObjectContextManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until the service assigns a list, so an empty list and no list are distinct states
        /// for the client.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> _matchingResult;
        
        private MetaObjectContextSearchQueryParametersDataContract _searchCriteria;
        
        private System.Nullable<bool> _displayAdvancedParams;
        
        /// <summary>
        /// Nullable, so a client can tell an explicit false from a reply that never set the flag.
        /// </summary>
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// The paging values are independent nullable ints with no checks. Nothing keeps StartIndex
        /// at or below EndIndex or ties either to PageNumber, so a reply with PageNumber 2,
        /// StartIndex 11 and EndIndex 20 is held exactly as set, and so is one with the two indices
        /// swapped.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        /// <summary>
        /// An int rather than a named enum, so any number is accepted and its meaning rests with
        /// the code that reads it.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        
        private System.Nullable<bool> _customSearchMode;
        
        private FolderDataContract _selectedFolder;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Rows and columns travel as two separate lists, and the class does not check that each
        /// row fits the column list, so the code that fills them keeps them in step.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        /// <summary>
        /// The only member this reply has beyond the plain management reply; the assigned list of
        /// long values is held by reference.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _metaObjectContextsSelected;
        
        /// <summary>
        /// Left out of runtime binary serialization; because its property has no MessageBodyMember,
        /// WCF writes no body part for it either.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> MatchingResult
        {
            get
            {
                return this._matchingResult;
            }
            set
            {
                this._matchingResult = value;
            }
        }
        
        [MessageBodyMember()]
        public MetaObjectContextSearchQueryParametersDataContract SearchCriteria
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
        
        [MessageBodyMember()]
        public System.Nullable<bool> DisplayAdvancedParams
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
        
        [MessageBodyMember()]
        public System.Nullable<bool> SearchExecuted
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
        
        [MessageBodyMember()]
        public System.Nullable<int> PageNumber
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
        
        [MessageBodyMember()]
        public System.Nullable<int> StartIndex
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
        
        [MessageBodyMember()]
        public System.Nullable<int> EndIndex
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
        
        [MessageBodyMember()]
        public System.Nullable<int> CurrentPagingStyle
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
        
        [MessageBodyMember()]
        public System.Nullable<bool> CustomSearchMode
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
        
        [MessageBodyMember()]
        public FolderDataContract SelectedFolder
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
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderDataContract> ExtraFolders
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
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> MetaObjectContextsSelected
        {
            get
            {
                return this._metaObjectContextsSelected;
            }
            set
            {
                this._metaObjectContextsSelected = value;
            }
        }
        
        /// <summary>
        /// Holds whatever the IExtensibleDataObject contract assigns; the class never sets it
        /// itself.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
