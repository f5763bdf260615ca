using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Operations;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// Response message base holding the buyer dossier workspace model.
    /// </summary>
    [MessageContract()]
    public class InitBuyerDossierWorkspaceModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public BuyerDossierWorkspaceSearchQueryParametersDataContract SearchParameters
        {
            // The getter returns the stored reference, so a caller that changes the returned
            // object changes the state this message will send.
            get { return this._searchParameters; }
            set { this._searchParameters = value; }
        }
        /// <summary>
        /// Null unless a caller assigns it. No member of this class fills any field, so every body
        /// member goes out as whatever the service put in it.
        /// </summary>
        private BuyerDossierWorkspaceSearchQueryParametersDataContract _searchParameters;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public bool? ShowAdvancedSearch
        {
            // The nullable bool has three states: null means the flag was never set, which a
            // reader cannot tell apart from false if it uses GetValueOrDefault.
            get { return this._showAdvancedSearch; }
            set { this._showAdvancedSearch = value; }
        }
        private bool? _showAdvancedSearch;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public bool? ShowAdvancedSearchFields
        {
            // Set on its own, apart from ShowAdvancedSearch; nothing here keeps the two flags in
            // agreement.
            get { return this._showAdvancedSearchFields; }
            set { this._showAdvancedSearchFields = value; }
        }
        private bool? _showAdvancedSearchFields;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<FolderDataContract> Folders
        {
            // Folders, ExtraFolders and AllFolders are three independent lists, and nothing here
            // makes one a subset or union of the others.
            get { return this._folders; }
            set { this._folders = value; }
        }
        private CustomListDataContract<FolderDataContract> _folders;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get { return this._extraFolders; }
            set { this._extraFolders = value; }
        }
        private CustomListDataContract<FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public OriginMvcDataContract? OriginMvc
        {
            // A nullable enum, so null is kept apart from the enum's zero value on the wire.
            get { return this._originMvc; }
            set { this._originMvc = value; }
        }
        private OriginMvcDataContract? _originMvc;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public FolderDataContract SelectedFolder
        {
            get { return this._selectedFolder; }
            set { this._selectedFolder = value; }
        }
        private FolderDataContract _selectedFolder;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public FolderDataContract FindingInSelectedFolder
        {
            // Nothing here requires this folder to equal SelectedFolder or to appear in any of the
            // folder lists.
            get { return this._findingInSelectedFolder; }
            set { this._findingInSelectedFolder = value; }
        }
        private FolderDataContract _findingInSelectedFolder;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public string SelectedBuyerDossierUniqueIdentifier
        {
            // Carried as a string, unlike the long ids used for delete and copy, so no conversion
            // between the two forms happens in this class.
            get { return this._selectedBuyerDossierUniqueIdentifier; }
            set { this._selectedBuyerDossierUniqueIdentifier = value; }
        }
        private string _selectedBuyerDossierUniqueIdentifier;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public string SelectedRequestUniqueIdentifier
        {
            get { return this._selectedRequestUniqueIdentifier; }
            set { this._selectedRequestUniqueIdentifier = value; }
        }
        private string _selectedRequestUniqueIdentifier;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public string GlobalKeyword
        {
            get { return this._globalKeyword; }
            set { this._globalKeyword = value; }
        }
        private string _globalKeyword;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public string NameToSearch
        {
            get { return this._nameToSearch; }
            set { this._nameToSearch = value; }
        }
        private string _nameToSearch;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public string ProcedureProfileToSearchUniqueName
        {
            get { return this._procedureProfileToSearchUniqueName; }
            set { this._procedureProfileToSearchUniqueName = value; }
        }
        private string _procedureProfileToSearchUniqueName;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public System.DateTime? CreateDateFromToSearch
        {
            // CreateDateFromToSearch and CreateDateToToSearch form a range, but nothing here
            // orders them; either end may be null on its own.
            get { return this._createDateFromToSearch; }
            set { this._createDateFromToSearch = value; }
        }
        /// <summary>
        /// DateTime values keep their Kind through serialization, so the sender's local or UTC
        /// choice reaches the receiver unchanged.
        /// </summary>
        private System.DateTime? _createDateFromToSearch;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public System.DateTime? CreateDateToToSearch
        {
            get { return this._createDateToToSearch; }
            set { this._createDateToToSearch = value; }
        }
        private System.DateTime? _createDateToToSearch;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public string ReferenceToSearch
        {
            get { return this._referenceToSearch; }
            set { this._referenceToSearch = value; }
        }
        private string _referenceToSearch;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public long? BusinessOperationToSearchId
        {
            // Nothing here links this id to BusinessOperationName; both are set separately and can
            // disagree.
            get { return this._businessOperationToSearchId; }
            set { this._businessOperationToSearchId = value; }
        }
        private long? _businessOperationToSearchId;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public string BusinessOperationName
        {
            get { return this._businessOperationName; }
            set { this._businessOperationName = value; }
        }
        private string _businessOperationName;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<UserRefDataContract> CreateByUserList
        {
            get { return this._createByUserList; }
            set { this._createByUserList = value; }
        }
        private CustomListDataContract<UserRefDataContract> _createByUserList;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public string CreateByUserListJSON
        {
            // This text form of the creator list is set separately from CreateByUserList, so the
            // two can disagree if only one is updated.
            get { return this._createByUserListJSON; }
            set { this._createByUserListJSON = value; }
        }
        private string _createByUserListJSON;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public UserRefDataContract SelectedCreatedByUser
        {
            get { return this._selectedCreatedByUser; }
            set { this._selectedCreatedByUser = value; }
        }
        private UserRefDataContract _selectedCreatedByUser;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public BuyerDossierStateDataContract? StateToSearch
        {
            // Null is distinct from the enum's zero member, so an unset filter is not read as the
            // first state.
            get { return this._stateToSearch; }
            set { this._stateToSearch = value; }
        }
        private BuyerDossierStateDataContract? _stateToSearch;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public BuyerDossierWorkspaceFixedViewsDataContract? FolderToSearch
        {
            // This is an enum of fixed views, a different type from the FolderDataContract used by
            // SelectedFolder.
            get { return this._folderToSearch; }
            set { this._folderToSearch = value; }
        }
        private BuyerDossierWorkspaceFixedViewsDataContract? _folderToSearch;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public string DescriptionToSearch
        {
            get { return this._descriptionToSearch; }
            set { this._descriptionToSearch = value; }
        }
        private string _descriptionToSearch;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public int? RepliesNumberFromToSearch
        {
            // RepliesNumberFromToSearch and RepliesNumberToToSearch are a range with no ordering
            // or sign check here; either end may be null.
            get { return this._repliesNumberFromToSearch; }
            set { this._repliesNumberFromToSearch = value; }
        }
        private int? _repliesNumberFromToSearch;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public int? RepliesNumberToToSearch
        {
            get { return this._repliesNumberToToSearch; }
            set { this._repliesNumberToToSearch = value; }
        }
        private int? _repliesNumberToToSearch;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<UserRefDataContract> PublishedByUserList
        {
            get { return this._publishedByUserList; }
            set { this._publishedByUserList = value; }
        }
        private CustomListDataContract<UserRefDataContract> _publishedByUserList;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public string PublishedByUserListJSON
        {
            // Like CreateByUserListJSON, this text is set apart from PublishedByUserList, and the
            // two can drift if only one changes.
            get { return this._publishedByUserListJSON; }
            set { this._publishedByUserListJSON = value; }
        }
        private string _publishedByUserListJSON;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public UserRefDataContract SelectedPublishedByUser
        {
            get { return this._selectedPublishedByUser; }
            set { this._selectedPublishedByUser = value; }
        }
        private UserRefDataContract _selectedPublishedByUser;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<ProcedureProfileCatalogSearchAttributeGroupDataContract> ProcedureProfiles
        {
            get { return this._procedureProfiles; }
            set { this._procedureProfiles = value; }
        }
        private CustomListDataContract<ProcedureProfileCatalogSearchAttributeGroupDataContract> _procedureProfiles;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<FolderDataContract> AllFolders
        {
            get { return this._allFolders; }
            set { this._allFolders = value; }
        }
        private CustomListDataContract<FolderDataContract> _allFolders;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<BuyerDossierStateDataContract> AllStates
        {
            get { return this._allStates; }
            set { this._allStates = value; }
        }
        private CustomListDataContract<BuyerDossierStateDataContract> _allStates;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<OperationDisplayDataDataContract> AllOperations
        {
            get { return this._allOperations; }
            set { this._allOperations = value; }
        }
        private CustomListDataContract<OperationDisplayDataDataContract> _allOperations;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<string> AllowedOperationTypeFilters
        {
            // Plain strings, so no type check ties these entries to the operations in
            // AllOperations.
            get { return this._allowedOperationTypeFilters; }
            set { this._allowedOperationTypeFilters = value; }
        }
        private CustomListDataContract<string> _allowedOperationTypeFilters;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public bool? ShowDeleteOptions
        {
            get { return this._showDeleteOptions; }
            set { this._showDeleteOptions = value; }
        }
        private bool? _showDeleteOptions;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public bool? ShowCopyOptions
        {
            get { return this._showCopyOptions; }
            set { this._showCopyOptions = value; }
        }
        private bool? _showCopyOptions;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<SelectOptionModelDataContract> FilteringStates
        {
            get { return this._filteringStates; }
            set { this._filteringStates = value; }
        }
        private CustomListDataContract<SelectOptionModelDataContract> _filteringStates;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public int? SelectedFilter
        {
            // An int, not an enum; nothing here checks that it matches a value in FilteringStates.
            get { return this._selectedFilter; }
            set { this._selectedFilter = value; }
        }
        private int? _selectedFilter;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<SelectOptionModelDataContract> SortingStates
        {
            get { return this._sortingStates; }
            set { this._sortingStates = value; }
        }
        private CustomListDataContract<SelectOptionModelDataContract> _sortingStates;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public BuyerDossierWorkspaceSortingDataContract? SelectedSort
        {
            // Unlike SelectedFilter this is typed as an enum, while SortingStates lists generic
            // select options; nothing here ties the two.
            get { return this._selectedSort; }
            set { this._selectedSort = value; }
        }
        private BuyerDossierWorkspaceSortingDataContract? _selectedSort;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public bool? OnlyShowReplyDeadlineInFuture
        {
            get { return this._onlyShowReplyDeadlineInFuture; }
            set { this._onlyShowReplyDeadlineInFuture = value; }
        }
        private bool? _onlyShowReplyDeadlineInFuture;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<BuyerDossierWorkspaceActionsDataContract> ActionStates
        {
            get { return this._actionStates; }
            set { this._actionStates = value; }
        }
        private CustomListDataContract<BuyerDossierWorkspaceActionsDataContract> _actionStates;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public BuyerDossierWorkspaceActionsDataContract? SelectedAction
        {
            get { return this._selectedAction; }
            set { this._selectedAction = value; }
        }
        private BuyerDossierWorkspaceActionsDataContract? _selectedAction;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<long> BuyerDossiersToDelete
        {
            // A list that may be null, empty or hold duplicate ids; this class does nothing to
            // dedupe or check it.
            get { return this._buyerDossiersToDelete; }
            set { this._buyerDossiersToDelete = value; }
        }
        private CustomListDataContract<long> _buyerDossiersToDelete;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public long? BuyerDossierToCopy
        {
            // A single nullable id, so at most one dossier can be named for copying per message,
            // while deletion takes a list.
            get { return this._buyerDossierToCopy; }
            set { this._buyerDossierToCopy = value; }
        }
        private long? _buyerDossierToCopy;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public bool? FilteringCritiriaReturnsResults
        {
            get { return this._filteringCritiriaReturnsResults; }
            set { this._filteringCritiriaReturnsResults = value; }
        }
        private bool? _filteringCritiriaReturnsResults;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public bool? HasMoreEntities
        {
            // Null is distinct from false here, so a reader should not treat a missing value as
            // the end of the results.
            get { return this._hasMoreEntities; }
            set { this._hasMoreEntities = value; }
        }
        private bool? _hasMoreEntities;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public int? NumberOfItemsToAdd
        {
            // No range check here; a null, zero or negative count passes through as sent.
            get { return this._numberOfItemsToAdd; }
            set { this._numberOfItemsToAdd = value; }
        }
        private int? _numberOfItemsToAdd;
        
        /// <summary>
        /// Property with get and set accessors.
        /// </summary>
        [MessageBodyMember()]
        public bool? SimpleSearch
        {
            get { return this._simpleSearch; }
            set { this._simpleSearch = value; }
        }
        private bool? _simpleSearch;
        #region IExtensibleDataObject Members
        
        /// <summary>
        /// NonSerialized only affects formatter-based serialization of the field; the ExtensionData
        /// property below carries no MessageBodyMember attribute, so it is not written as a body
        /// part of this message.
        /// </summary>
        [System.NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Part of IExtensibleDataObject, which lets the data contract serializer keep members it
        /// does not recognise so they can be written back on a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion
    }
}
