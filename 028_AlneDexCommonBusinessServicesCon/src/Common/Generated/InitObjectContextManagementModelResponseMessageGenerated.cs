/*
 * Carries the reply for the meta object context management view. It holds search results, the
 * criteria behind them, several nullable flags, a page number with start and end indices, a paging
 * style number, a selected folder with extra folders, and custom query rows and columns. It has
 * every member of the bulk-action reply in this namespace except MetaObjectContextsSelected. Each
 * property is a plain get/set over its field, so values are stored and returned unchanged,
 * collections are kept by reference, and members never set stay null.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated
{
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    /// The MessageContract makes these MessageBodyMember properties the message body, each as its
    /// own part, alongside whatever the inherited ResponseMessageDataContract adds.
    /// </summary>
    [MessageContract()]
    public class InitObjectContextManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// The criteria come back as a separate object, and nothing here checks that they match the
        /// rows in MatchingResult.
        /// </summary>
        private MetaObjectContextSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// The three flags are nullable, so each can be true, false or unset, and the client
        /// decides what unset means.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// No checks tie the paging values together: a reply may hold PageNumber 3 with StartIndex
        /// 21 and EndIndex 30, or any other mix, including null for some and numbers for others.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        /// <summary>
        /// A plain int, so any number is accepted; the class gives it no named meaning.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        
        private System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// A single folder held apart from ExtraFolders; the class does not check whether it also
        /// appears in that list.
        /// </summary>
        private FolderDataContract _selectedFolder;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Row and column lists are set independently, so the code that fills them keeps the row
        /// shape and the column list in step.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        /// <summary>
        /// Skipped by runtime binary serialization; its property has no MessageBodyMember, so it is
        /// not a WCF body part either.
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
        
        /// <summary>
        /// Holds what the IExtensibleDataObject contract assigns; the class does not set it itself.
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
