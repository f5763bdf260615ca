namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using AlneDex.Services.Marketplace.Contracts.Operations;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.References;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    /// <summary>
    /// Data returned from InitOpportunityDossierWorkspaceModelRequestMessage request
    /// (GENERATED CODE - DO NOT CHANGE)
    /// </summary>
    [MessageContract()]
    public class InitOpportunityDossierWorkspaceModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Property for the data contract "SearchParameters"
        /// </summary>
        private OpportunityDossierWorkspaceSearchQueryParametersDataContract _searchParameters;

        /// <summary>
        /// Property for the data contract "SelectedFilter"
        /// </summary>
        private System.Nullable<int> _selectedFilter;

        /// <summary>
        /// Property for the data contract "FilteringStates"
        /// </summary>
        private CustomListDataContract<SelectOptionModelDataContract> _filteringStates;

        /// <summary>
        /// Property for the data contract "AllFolders"
        /// </summary>
        private CustomListDataContract<FolderDataContract> _allFolders;

        /// <summary>
        /// Property for the data contract "FindingInSelectFolders"
        /// </summary>
        private CustomListDataContract<FolderDataContract> _findingInSelectFolders;

        /// <summary>
        /// Property for the data contract "SelectedSort"
        /// </summary>
        private System.Nullable<OpportunityDossierWorkspaceSortingDataContract> _selectedSort;

        /// <summary>
        /// Property for the data contract "AllStates"
        /// </summary>
        private CustomListDataContract<OpportunityDossierStateDataContract> _allStates;

        /// <summary>
        /// Property for the data contract "OnlyShowReplyDeadlineInFuture"
        /// </summary>
        private System.Nullable<bool> _onlyShowReplyDeadlineInFuture;

        /// <summary>
        /// Property for the data contract "ActionStates"
        /// </summary>
        private CustomListDataContract<OpportunityDossierWorkspaceActionsDataContract> _actionStates;

        /// <summary>
        /// Property for the data contract "SelectedAction"
        /// </summary>
        private System.Nullable<OpportunityDossierWorkspaceActionsDataContract> _selectedAction;

        /// <summary>
        /// Property for the data contract "ShowAdvancedSearch"
        /// </summary>
        private System.Nullable<bool> _showAdvancedSearch;

        /// <summary>
        /// Property for the data contract "ShowAdvancedSearchFields"
        /// </summary>
        private System.Nullable<bool> _showAdvancedSearchFields;

        /// <summary>
        /// Property for the data contract "ViewedByUserList"
        /// </summary>
        private CustomListDataContract<UserRefDataContract> _viewedByUserList;

        /// <summary>
        /// Property for the data contract "SelectedViewedByUser"
        /// </summary>
        private UserRefDataContract _selectedViewedByUser;

        /// <summary>
        /// Property for the data contract "RepliedByUserList"
        /// </summary>
        private CustomListDataContract<UserRefDataContract> _repliedByUserList;

        /// <summary>
        /// Property for the data contract "SelectedRepliedByUser"
        /// </summary>
        private UserRefDataContract _selectedRepliedByUser;

        /// <summary>
        /// Property for the data contract "SortingStates"
        /// </summary>
        private CustomListDataContract<SelectOptionModelDataContract> _sortingStates;

        /// <summary>
        /// Property for the data contract "Folders"
        /// </summary>
        private CustomListDataContract<FolderDataContract> _folders;

        /// <summary>
        /// Property for the data contract "ExtraFolders"
        /// </summary>
        private CustomListDataContract<FolderDataContract> _extraFolders;

        /// <summary>
        /// Property for the data contract "OriginMvc"
        /// </summary>
        private System.Nullable<OriginMvcDataContract> _originMvc;

        /// <summary>
        /// Property for the data contract "SelectedFolder"
        /// </summary>
        private FolderDataContract _selectedFolder;

        /// <summary>
        /// Property for the data contract "SelectedOpportunityDossierUniqueIdentifier"
        /// </summary>
        private string _selectedOpportunityDossierUniqueIdentifier;

        /// <summary>
        /// Property for the data contract "SelectedContractNoticeRefUniqueIdentifier"
        /// </summary>
        private string _selectedContractNoticeRefUniqueIdentifier;

        /// <summary>
        /// Property for the data contract "FindingInSelectedFolder"
        /// </summary>
        private FolderDataContract _findingInSelectedFolder;

        /// <summary>
        /// Property for the data contract "AllowedOperationTypeFilters"
        /// </summary>
        private CustomListDataContract<string> _allowedOperationTypeFilters;

        /// <summary>
        /// Property for the data contract "AllOperations"
        /// </summary>
        private CustomListDataContract<OperationDisplayDataDataContract> _allOperations;

        /// <summary>
        /// Property for the data contract "ShowDeclineOptions"
        /// </summary>
        private System.Nullable<bool> _showDeclineOptions;

        /// <summary>
        /// Property for the data contract "OpportunityDossiersToDecline"
        /// </summary>
        private CustomListDataContract<string> _opportunityDossiersToDecline;

        /// <summary>
        /// Property for the data contract "ShowCopyOptions"
        /// </summary>
        private System.Nullable<bool> _showCopyOptions;

        /// <summary>
        /// Property for the data contract "ProcedureProfiles"
        /// </summary>
        private CustomListDataContract<ProcedureProfileCatalogSearchAttributeGroupDataContract> _procedureProfiles;

        /// <summary>
        /// Property for the data contract "FilteringCritiriaReturnsResults"
        /// </summary>
        private System.Nullable<bool> _filteringCritiriaReturnsResults;

        /// <summary>
        /// Property for the data contract "HasMoreEntities"
        /// </summary>
        private System.Nullable<bool> _hasMoreEntities;

        /// <summary>
        /// Property for the data contract "NumberOfItemsToAdd"
        /// </summary>
        private System.Nullable<int> _numberOfItemsToAdd;

        /// <summary>
        /// Property for the data contract "SelectedRequestUniqueIdentifier"
        /// </summary>
        private string _selectedRequestUniqueIdentifier;

        /// <summary>
        /// Property for the data contract "advSrchFolderCode"
        /// </summary>
        private string _advSrchFolderCode;

        /// <summary>
        /// Property for the data contract "GlobalKeyword"
        /// </summary>
        private string _globalKeyword;

        /// <summary>
        /// Property for the data contract "NameToSearch"
        /// </summary>
        private string _nameToSearch;

        /// <summary>
        /// Property for the data contract "BuyerToSearch"
        /// </summary>
        private string _buyerToSearch;

        /// <summary>
        /// Property for the data contract "ProcedureProfileToSearchUniqueName"
        /// </summary>
        private string _procedureProfileToSearchUniqueName;

        /// <summary>
        /// Property for the data contract "CreateDateFromToSearch"
        /// </summary>
        private System.Nullable<System.DateTime> _createDateFromToSearch;

        /// <summary>
        /// Property for the data contract "CreateDateToToSearch"
        /// </summary>
        private System.Nullable<System.DateTime> _createDateToToSearch;

        /// <summary>
        /// Property for the data contract "ReplyDeadlineFromToSearch"
        /// </summary>
        private System.Nullable<System.DateTime> _replyDeadlineFromToSearch;

        /// <summary>
        /// Property for the data contract "ReplyDeadlineToToSearch"
        /// </summary>
        private System.Nullable<System.DateTime> _replyDeadlineToToSearch;

        /// <summary>
        /// Property for the data contract "ReferenceToSearch"
        /// </summary>
        private string _referenceToSearch;

        /// <summary>
        /// Property for the data contract "LocationToSearch"
        /// </summary>
        private string _locationToSearch;

        /// <summary>
        /// Property for the data contract "ViewedByUserListJSON"
        /// </summary>
        private string _viewedByUserListJSON;

        /// <summary>
        /// Property for the data contract "StateToSearch"
        /// </summary>
        private System.Nullable<OpportunityDossierStateDataContract> _stateToSearch;

        /// <summary>
        /// Property for the data contract "FolderViewState"
        /// </summary>
        private string _folderViewState;

        /// <summary>
        /// Property for the data contract "DescriptionToSearch"
        /// </summary>
        private string _descriptionToSearch;

        /// <summary>
        /// Property for the data contract "RepliedByUserListJSON"
        /// </summary>
        private string _repliedByUserListJSON;

        /// <summary>
        /// Property for the data contract "IsCompanyOrCompanyGroupApproved"
        /// </summary>
        private System.Nullable<bool> _isCompanyOrCompanyGroupApproved;

        /// <summary>
        /// Container for all extensible data
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Property for the data contract "SearchParameters"
        /// </summary>
        [MessageBodyMember()]
        public OpportunityDossierWorkspaceSearchQueryParametersDataContract SearchParameters
        {
            get
            {
                // The search parameters object is returned by reference and not copied. Changes
                // made through the getter are seen by every holder of this response.
                return this._searchParameters;
            }
            set
            {
                this._searchParameters = value;
            }
        }

        /// <summary>
        /// Property for the data contract "SelectedFilter"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> SelectedFilter
        {
            get
            {
                return this._selectedFilter;
            }
            set
            {
                this._selectedFilter = value;
            }
        }

        /// <summary>
        /// Property for the data contract "FilteringStates"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<SelectOptionModelDataContract> FilteringStates
        {
            get
            {
                // The list properties may be null when the service did not fill them. Consumers
                // must tell null apart from an empty list before enumerating.
                return this._filteringStates;
            }
            set
            {
                this._filteringStates = value;
            }
        }

        /// <summary>
        /// Property for the data contract "AllFolders"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<FolderDataContract> AllFolders
        {
            get
            {
                return this._allFolders;
            }
            set
            {
                this._allFolders = value;
            }
        }

        /// <summary>
        /// Property for the data contract "FindingInSelectFolders"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<FolderDataContract> FindingInSelectFolders
        {
            get
            {
                return this._findingInSelectFolders;
            }
            set
            {
                this._findingInSelectFolders = value;
            }
        }

        /// <summary>
        /// Property for the data contract "SelectedSort"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<OpportunityDossierWorkspaceSortingDataContract> SelectedSort
        {
            get
            {
                // SelectedSort uses the same enum type as the request's sortingState. A value read
                // from one can be assigned to the other without conversion.
                return this._selectedSort;
            }
            set
            {
                this._selectedSort = value;
            }
        }

        /// <summary>
        /// Property for the data contract "AllStates"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<OpportunityDossierStateDataContract> AllStates
        {
            get
            {
                return this._allStates;
            }
            set
            {
                this._allStates = value;
            }
        }

        /// <summary>
        /// Property for the data contract "OnlyShowReplyDeadlineInFuture"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> OnlyShowReplyDeadlineInFuture
        {
            get
            {
                return this._onlyShowReplyDeadlineInFuture;
            }
            set
            {
                this._onlyShowReplyDeadlineInFuture = value;
            }
        }

        /// <summary>
        /// Property for the data contract "ActionStates"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<OpportunityDossierWorkspaceActionsDataContract> ActionStates
        {
            get
            {
                return this._actionStates;
            }
            set
            {
                this._actionStates = value;
            }
        }

        /// <summary>
        /// Property for the data contract "SelectedAction"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<OpportunityDossierWorkspaceActionsDataContract> SelectedAction
        {
            get
            {
                return this._selectedAction;
            }
            set
            {
                this._selectedAction = value;
            }
        }

        /// <summary>
        /// Property for the data contract "ShowAdvancedSearch"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAdvancedSearch
        {
            get
            {
                return this._showAdvancedSearch;
            }
            set
            {
                this._showAdvancedSearch = value;
            }
        }

        /// <summary>
        /// Property for the data contract "ShowAdvancedSearchFields"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAdvancedSearchFields
        {
            get
            {
                return this._showAdvancedSearchFields;
            }
            set
            {
                this._showAdvancedSearchFields = value;
            }
        }

        /// <summary>
        /// Property for the data contract "ViewedByUserList"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<UserRefDataContract> ViewedByUserList
        {
            get
            {
                return this._viewedByUserList;
            }
            set
            {
                this._viewedByUserList = value;
            }
        }

        /// <summary>
        /// Property for the data contract "SelectedViewedByUser"
        /// </summary>
        [MessageBodyMember()]
        public UserRefDataContract SelectedViewedByUser
        {
            get
            {
                return this._selectedViewedByUser;
            }
            set
            {
                this._selectedViewedByUser = value;
            }
        }

        /// <summary>
        /// Property for the data contract "RepliedByUserList"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<UserRefDataContract> RepliedByUserList
        {
            get
            {
                return this._repliedByUserList;
            }
            set
            {
                this._repliedByUserList = value;
            }
        }

        /// <summary>
        /// Property for the data contract "SelectedRepliedByUser"
        /// </summary>
        [MessageBodyMember()]
        public UserRefDataContract SelectedRepliedByUser
        {
            get
            {
                return this._selectedRepliedByUser;
            }
            set
            {
                this._selectedRepliedByUser = value;
            }
        }

        /// <summary>
        /// Property for the data contract "SortingStates"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<SelectOptionModelDataContract> SortingStates
        {
            get
            {
                return this._sortingStates;
            }
            set
            {
                this._sortingStates = value;
            }
        }

        /// <summary>
        /// Property for the data contract "Folders"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<FolderDataContract> Folders
        {
            get
            {
                return this._folders;
            }
            set
            {
                this._folders = value;
            }
        }

        /// <summary>
        /// Property for the data contract "ExtraFolders"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<FolderDataContract> ExtraFolders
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
        /// Property for the data contract "OriginMvc"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<OriginMvcDataContract> OriginMvc
        {
            get
            {
                return this._originMvc;
            }
            set
            {
                this._originMvc = value;
            }
        }

        /// <summary>
        /// Property for the data contract "SelectedFolder"
        /// </summary>
        [MessageBodyMember()]
        public FolderDataContract SelectedFolder
        {
            get
            {
                // SelectedFolder is a separate object from the entries in Folders and AllFolders.
                // Nothing here keeps it in sync with, or requires it to be a member of, those
                // lists.
                return this._selectedFolder;
            }
            set
            {
                this._selectedFolder = value;
            }
        }

        /// <summary>
        /// Property for the data contract "SelectedOpportunityDossierUniqueIdentifier"
        /// </summary>
        [MessageBodyMember()]
        public string SelectedOpportunityDossierUniqueIdentifier
        {
            get
            {
                return this._selectedOpportunityDossierUniqueIdentifier;
            }
            set
            {
                this._selectedOpportunityDossierUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Property for the data contract "SelectedContractNoticeRefUniqueIdentifier"
        /// </summary>
        [MessageBodyMember()]
        public string SelectedContractNoticeRefUniqueIdentifier
        {
            get
            {
                return this._selectedContractNoticeRefUniqueIdentifier;
            }
            set
            {
                this._selectedContractNoticeRefUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Property for the data contract "FindingInSelectedFolder"
        /// </summary>
        [MessageBodyMember()]
        public FolderDataContract FindingInSelectedFolder
        {
            get
            {
                return this._findingInSelectedFolder;
            }
            set
            {
                this._findingInSelectedFolder = value;
            }
        }

        /// <summary>
        /// Property for the data contract "AllowedOperationTypeFilters"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<string> AllowedOperationTypeFilters
        {
            get
            {
                return this._allowedOperationTypeFilters;
            }
            set
            {
                this._allowedOperationTypeFilters = value;
            }
        }

        /// <summary>
        /// Property for the data contract "AllOperations"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<OperationDisplayDataDataContract> AllOperations
        {
            get
            {
                return this._allOperations;
            }
            set
            {
                this._allOperations = value;
            }
        }

        /// <summary>
        /// Property for the data contract "ShowDeclineOptions"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> ShowDeclineOptions
        {
            get
            {
                return this._showDeclineOptions;
            }
            set
            {
                this._showDeclineOptions = value;
            }
        }

        /// <summary>
        /// Property for the data contract "OpportunityDossiersToDecline"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<string> OpportunityDossiersToDecline
        {
            get
            {
                // The entries in this list are plain strings. Nothing in this class checks them
                // for duplicates or format.
                return this._opportunityDossiersToDecline;
            }
            set
            {
                this._opportunityDossiersToDecline = value;
            }
        }

        /// <summary>
        /// Property for the data contract "ShowCopyOptions"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> ShowCopyOptions
        {
            get
            {
                return this._showCopyOptions;
            }
            set
            {
                this._showCopyOptions = value;
            }
        }

        /// <summary>
        /// Property for the data contract "ProcedureProfiles"
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<ProcedureProfileCatalogSearchAttributeGroupDataContract> ProcedureProfiles
        {
            get
            {
                return this._procedureProfiles;
            }
            set
            {
                this._procedureProfiles = value;
            }
        }

        /// <summary>
        /// Property for the data contract "FilteringCritiriaReturnsResults"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> FilteringCritiriaReturnsResults
        {
            get
            {
                // The misspelt name "FilteringCritiriaReturnsResults" is the wire element name.
                // Correcting the spelling would break existing consumers.
                return this._filteringCritiriaReturnsResults;
            }
            set
            {
                this._filteringCritiriaReturnsResults = value;
            }
        }

        /// <summary>
        /// Property for the data contract "HasMoreEntities"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> HasMoreEntities
        {
            get
            {
                return this._hasMoreEntities;
            }
            set
            {
                this._hasMoreEntities = value;
            }
        }

        /// <summary>
        /// Property for the data contract "NumberOfItemsToAdd"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> NumberOfItemsToAdd
        {
            get
            {
                // No range is enforced on NumberOfItemsToAdd. A null value means the service sent
                // no count, and it is not the same as zero.
                return this._numberOfItemsToAdd;
            }
            set
            {
                this._numberOfItemsToAdd = value;
            }
        }

        /// <summary>
        /// Property for the data contract "SelectedRequestUniqueIdentifier"
        /// </summary>
        [MessageBodyMember()]
        public string SelectedRequestUniqueIdentifier
        {
            get
            {
                return this._selectedRequestUniqueIdentifier;
            }
            set
            {
                this._selectedRequestUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Property for the data contract "advSrchFolderCode"
        /// </summary>
        [MessageBodyMember()]
        public string advSrchFolderCode
        {
            get
            {
                // advSrchFolderCode keeps the request's lower-camel name, unlike the other
                // response members. It must keep exactly that spelling to stay wire-compatible.
                return this._advSrchFolderCode;
            }
            set
            {
                this._advSrchFolderCode = value;
            }
        }

        /// <summary>
        /// Property for the data contract "GlobalKeyword"
        /// </summary>
        [MessageBodyMember()]
        public string GlobalKeyword
        {
            get
            {
                return this._globalKeyword;
            }
            set
            {
                this._globalKeyword = value;
            }
        }

        /// <summary>
        /// Property for the data contract "NameToSearch"
        /// </summary>
        [MessageBodyMember()]
        public string NameToSearch
        {
            get
            {
                return this._nameToSearch;
            }
            set
            {
                this._nameToSearch = value;
            }
        }

        /// <summary>
        /// Property for the data contract "BuyerToSearch"
        /// </summary>
        [MessageBodyMember()]
        public string BuyerToSearch
        {
            get
            {
                return this._buyerToSearch;
            }
            set
            {
                this._buyerToSearch = value;
            }
        }

        /// <summary>
        /// Property for the data contract "ProcedureProfileToSearchUniqueName"
        /// </summary>
        [MessageBodyMember()]
        public string ProcedureProfileToSearchUniqueName
        {
            get
            {
                return this._procedureProfileToSearchUniqueName;
            }
            set
            {
                this._procedureProfileToSearchUniqueName = value;
            }
        }

        /// <summary>
        /// Property for the data contract "CreateDateFromToSearch"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> CreateDateFromToSearch
        {
            get
            {
                return this._createDateFromToSearch;
            }
            set
            {
                this._createDateFromToSearch = value;
            }
        }

        /// <summary>
        /// Property for the data contract "CreateDateToToSearch"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> CreateDateToToSearch
        {
            get
            {
                return this._createDateToToSearch;
            }
            set
            {
                this._createDateToToSearch = value;
            }
        }

        /// <summary>
        /// Property for the data contract "ReplyDeadlineFromToSearch"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> ReplyDeadlineFromToSearch
        {
            get
            {
                return this._replyDeadlineFromToSearch;
            }
            set
            {
                this._replyDeadlineFromToSearch = value;
            }
        }

        /// <summary>
        /// Property for the data contract "ReplyDeadlineToToSearch"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> ReplyDeadlineToToSearch
        {
            get
            {
                return this._replyDeadlineToToSearch;
            }
            set
            {
                this._replyDeadlineToToSearch = value;
            }
        }

        /// <summary>
        /// Property for the data contract "ReferenceToSearch"
        /// </summary>
        [MessageBodyMember()]
        public string ReferenceToSearch
        {
            get
            {
                return this._referenceToSearch;
            }
            set
            {
                this._referenceToSearch = value;
            }
        }

        /// <summary>
        /// Property for the data contract "LocationToSearch"
        /// </summary>
        [MessageBodyMember()]
        public string LocationToSearch
        {
            get
            {
                return this._locationToSearch;
            }
            set
            {
                this._locationToSearch = value;
            }
        }

        /// <summary>
        /// Property for the data contract "ViewedByUserListJSON"
        /// </summary>
        [MessageBodyMember()]
        public string ViewedByUserListJSON
        {
            get
            {
                // This property holds JSON text alongside the typed ViewedByUserList. The two are
                // set independently, and this class does not check that they agree.
                return this._viewedByUserListJSON;
            }
            set
            {
                this._viewedByUserListJSON = value;
            }
        }

        /// <summary>
        /// Property for the data contract "StateToSearch"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<OpportunityDossierStateDataContract> StateToSearch
        {
            get
            {
                return this._stateToSearch;
            }
            set
            {
                this._stateToSearch = value;
            }
        }

        /// <summary>
        /// Property for the data contract "FolderViewState"
        /// </summary>
        [MessageBodyMember()]
        public string FolderViewState
        {
            get
            {
                return this._folderViewState;
            }
            set
            {
                this._folderViewState = value;
            }
        }

        /// <summary>
        /// Property for the data contract "DescriptionToSearch"
        /// </summary>
        [MessageBodyMember()]
        public string DescriptionToSearch
        {
            get
            {
                return this._descriptionToSearch;
            }
            set
            {
                this._descriptionToSearch = value;
            }
        }

        /// <summary>
        /// Property for the data contract "RepliedByUserListJSON"
        /// </summary>
        [MessageBodyMember()]
        public string RepliedByUserListJSON
        {
            get
            {
                // RepliedByUserListJSON is kept separately from RepliedByUserList in the same way,
                // and nothing here keeps the two consistent.
                return this._repliedByUserListJSON;
            }
            set
            {
                this._repliedByUserListJSON = value;
            }
        }

        /// <summary>
        /// Property for the data contract "IsCompanyOrCompanyGroupApproved"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> IsCompanyOrCompanyGroupApproved
        {
            get
            {
                return this._isCompanyOrCompanyGroupApproved;
            }
            set
            {
                this._isCompanyOrCompanyGroupApproved = value;
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                // Unknown body elements from newer senders are kept here, so re-sending this
                // response does not drop them.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
