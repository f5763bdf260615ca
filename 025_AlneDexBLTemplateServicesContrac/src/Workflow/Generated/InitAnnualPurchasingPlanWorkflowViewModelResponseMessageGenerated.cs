/*
 * Generated response message contract holding the annual purchasing plan workflow view model
 * state: the current plan, team selection and options, user and business unit lookups with paging
 * positions, permission flags and display settings. Every body member is a plain get/set pair over
 * a private field with no validation or defaulting. Each reference member therefore starts null
 * and each Nullable value starts unset until a caller or the deserializer sets it. Lists use the
 * library's CustomListDataContract wrapper, and the hand-written
 * InitAnnualPurchasingPlanWorkflowViewModelResponseMessage derives from this class and adds only a
 * constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Baskets;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Services.Marketplace.Contracts.Products;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Workflow.Generated
{
    [MessageContract()]
    public partial class InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Every flag in this class is Nullable&lt;bool&gt;, so consumers see three states: true,
        /// false, and null for not supplied.
        /// </summary>
        private Nullable<bool> _canChangeTeam;
        
        private AnnualPurchasingPlanDataContract _currentAnnualPurchasingPlan;
        
        /// <summary>
        /// Plain id of the chosen team, kept beside the full Team object; nothing here keeps the
        /// two consistent, so setting one does not update the other.
        /// </summary>
        private Nullable<long> _selectedTeamId;
        
        private ProcedureTeamDataContract _team;
        
        private Nullable<long> _currentTaskId;
        
        private Nullable<bool> _showTeamAlert;
        
        /// <summary>
        /// ViewMode is a free-form string, and this class enforces no set of allowed values.
        /// </summary>
        private string _viewMode;
        
        private Nullable<bool> _usingTeams;
        
        /// <summary>
        /// Element type is ProcedureTeamDataContract, unlike the dossier response, whose available
        /// teams list uses ProcedureTeamAvailableTeamsDataContract.
        /// </summary>
        private CustomListDataContract<ProcedureTeamDataContract> _availableTeams;
        
        private string _procedureProfileName;
        
        /// <summary>
        /// A string here, although the request carries ProfileVersion as Nullable&lt;int&gt;, so
        /// copying between them needs a conversion: 3 becomes "3", and null can stay null.
        /// </summary>
        private string _profileVersion;
        
        private string _selectedRecipientType;
        
        /// <summary>
        /// DummyLookup and Users share the UserRefDataContract element type but are separate lists,
        /// so assigning one leaves the other untouched.
        /// </summary>
        private CustomListDataContract<UserRefDataContract> _dummyLookup;
        
        private CustomListDataContract<CompanyRefDataContract> _companies;
        
        private CustomListDataContract<UserRefDataContract> _users;
        
        /// <summary>
        /// The start index, end index and page number for users are three independent nullable
        /// ints. None is computed from the others, so whoever fills the message must keep them
        /// consistent.
        /// </summary>
        private Nullable<int> _usersToAddStartIndex;
        
        private Nullable<int> _usersToAddEndIndex;
        
        private Nullable<int> _usersToAddPageNumber;
        
        /// <summary>
        /// Owner search criteria object; it stays null unless assigned, because no constructor here
        /// creates it.
        /// </summary>
        private UserRefSearchMembersQueryParametersDataContract _ownerSearchParameters;
        
        private CustomListDataContract<string> _companyUserCodes;
        
        /// <summary>
        /// BUs holds business unit query result rows, and the paging trio after it follows the same
        /// independent pattern as the user paging fields.
        /// </summary>
        private CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _bUs;
        
        private Nullable<int> _bUToAddStartIndex;
        
        private Nullable<int> _bUToAddEndIndex;
        
        private Nullable<int> _bUToAddPageNumber;
        
        private CustomListDataContract<UsersGroupDataContract> _availableUsersGroups;
        
        private string _currentWorkflowHookType;
        
        private Nullable<bool> _hasFixedSize;
        
        private Nullable<bool> _hasAccessToManageTeam;
        
        private Nullable<bool> _isEditable;
        
        private Nullable<bool> _isFenlalioConnect;
        
        private string _userToSearch;

        /// <summary>
        /// Excluded by NonSerialized and filled through ExtensionData with members the deserializer
        /// did not recognize.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No MessageBodyMember in this class sets a Name, so each property name is the element
        /// name on the wire; renaming any of them changes the message format.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> CanChangeTeam
        {
            get
            {
                return _canChangeTeam;
            }
            set
            {
                _canChangeTeam = value;
            }
        }
        
        [MessageBodyMember()]
        public AnnualPurchasingPlanDataContract CurrentAnnualPurchasingPlan
        {
            get
            {
                return _currentAnnualPurchasingPlan;
            }
            set
            {
                _currentAnnualPurchasingPlan = value;
            }
        }
        
        /// <summary>
        /// The setter accepts any long, including 0 or negatives; null means no team id was
        /// provided.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<long> SelectedTeamId
        {
            get
            {
                return _selectedTeamId;
            }
            set
            {
                _selectedTeamId = value;
            }
        }
        
        [MessageBodyMember()]
        public ProcedureTeamDataContract Team
        {
            get
            {
                return _team;
            }
            set
            {
                _team = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<long> CurrentTaskId
        {
            get
            {
                return _currentTaskId;
            }
            set
            {
                _currentTaskId = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<bool> ShowTeamAlert
        {
            get
            {
                return _showTeamAlert;
            }
            set
            {
                _showTeamAlert = value;
            }
        }
        
        [MessageBodyMember()]
        public string ViewMode
        {
            get
            {
                return _viewMode;
            }
            set
            {
                _viewMode = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<bool> UsingTeams
        {
            get
            {
                return _usingTeams;
            }
            set
            {
                _usingTeams = value;
            }
        }
        
        /// <summary>
        /// Null and an empty list are different states here, because the getter never substitutes
        /// an empty list for null.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<ProcedureTeamDataContract> AvailableTeams
        {
            get
            {
                return _availableTeams;
            }
            set
            {
                _availableTeams = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProcedureProfileName
        {
            get
            {
                return _procedureProfileName;
            }
            set
            {
                _procedureProfileName = value;
            }
        }
        
        /// <summary>
        /// Exposes the string field as is, with no parsing on get or set.
        /// </summary>
        [MessageBodyMember()]
        public string ProfileVersion
        {
            get
            {
                return _profileVersion;
            }
            set
            {
                _profileVersion = value;
            }
        }
        
        [MessageBodyMember()]
        public string SelectedRecipientType
        {
            get
            {
                return _selectedRecipientType;
            }
            set
            {
                _selectedRecipientType = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<UserRefDataContract> DummyLookup
        {
            get
            {
                return _dummyLookup;
            }
            set
            {
                _dummyLookup = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<CompanyRefDataContract> Companies
        {
            get
            {
                return _companies;
            }
            set
            {
                _companies = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<UserRefDataContract> Users
        {
            get
            {
                return _users;
            }
            set
            {
                _users = value;
            }
        }
        
        /// <summary>
        /// Nothing ties start to end, so a pair such as start 30 and end 10 is stored exactly as
        /// given.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> UsersToAddStartIndex
        {
            get
            {
                return _usersToAddStartIndex;
            }
            set
            {
                _usersToAddStartIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<int> UsersToAddEndIndex
        {
            get
            {
                return _usersToAddEndIndex;
            }
            set
            {
                _usersToAddEndIndex = value;
            }
        }
        
        /// <summary>
        /// The page number is stored as given; 0 or negative values pass through unchanged.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> UsersToAddPageNumber
        {
            get
            {
                return _usersToAddPageNumber;
            }
            set
            {
                _usersToAddPageNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public UserRefSearchMembersQueryParametersDataContract OwnerSearchParameters
        {
            get
            {
                return _ownerSearchParameters;
            }
            set
            {
                _ownerSearchParameters = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<string> CompanyUserCodes
        {
            get
            {
                return _companyUserCodes;
            }
            set
            {
                _companyUserCodes = value;
            }
        }
        
        /// <summary>
        /// Element type is GetBusinessUnitsByCompanyCodeQueryResultSetDataContract, the same query
        /// result row type that BUs uses in the dossier response.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> BUs
        {
            get
            {
                return _bUs;
            }
            set
            {
                _bUs = value;
            }
        }
        
        /// <summary>
        /// The business unit paging trio mirrors the user paging trio and is stored the same way,
        /// with no bounds checks.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> BUToAddStartIndex
        {
            get
            {
                return _bUToAddStartIndex;
            }
            set
            {
                _bUToAddStartIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<int> BUToAddEndIndex
        {
            get
            {
                return _bUToAddEndIndex;
            }
            set
            {
                _bUToAddEndIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<int> BUToAddPageNumber
        {
            get
            {
                return _bUToAddPageNumber;
            }
            set
            {
                _bUToAddPageNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<UsersGroupDataContract> AvailableUsersGroups
        {
            get
            {
                return _availableUsersGroups;
            }
            set
            {
                _availableUsersGroups = value;
            }
        }
        
        /// <summary>
        /// CurrentWorkflowHookType is free text like ViewMode; no enumeration constrains it here.
        /// </summary>
        [MessageBodyMember()]
        public string CurrentWorkflowHookType
        {
            get
            {
                return _currentWorkflowHookType;
            }
            set
            {
                _currentWorkflowHookType = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<bool> HasFixedSize
        {
            get
            {
                return _hasFixedSize;
            }
            set
            {
                _hasFixedSize = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<bool> HasAccessToManageTeam
        {
            get
            {
                return _hasAccessToManageTeam;
            }
            set
            {
                _hasAccessToManageTeam = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<bool> IsEditable
        {
            get
            {
                return _isEditable;
            }
            set
            {
                _isEditable = value;
            }
        }
        
        /// <summary>
        /// Read this with GetValueOrDefault or a null check, because reading .Value directly throws
        /// InvalidOperationException when the flag is null.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> IsFenlalioConnect
        {
            get
            {
                return _isFenlalioConnect;
            }
            set
            {
                _isFenlalioConnect = value;
            }
        }
        
        /// <summary>
        /// No trimming or length limit is applied on set.
        /// </summary>
        [MessageBodyMember()]
        public string UserToSearch
        {
            get
            {
                return _userToSearch;
            }
            set
            {
                _userToSearch = value;
            }
        }
        
        /// <summary>
        /// The explicit getter and setter over the NonSerialized field satisfy
        /// IExtensibleDataObject for DataContractSerializer.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
        
        /// <summary>
        /// Public and parameterless, unlike the request's protected constructor, so the response
        /// can be created empty and filled member by member.
        /// </summary>
        public InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated()
        {
        }
    }
}
