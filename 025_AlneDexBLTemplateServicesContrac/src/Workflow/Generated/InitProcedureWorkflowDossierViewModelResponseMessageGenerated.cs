/*
 * Generated response message contract carrying the procedure workflow dossier view model state:
 * the current dossier, its team and available teams, user, company and business unit lookups with
 * paging positions, permission and display flags, and a dismiss flag. Members are plain get/set
 * pairs over private fields with no validation, so reference members start null and Nullable
 * values start unset until assigned. It differs from the annual purchasing plan response mainly in
 * the current dossier, the team member names and element types, the companies element type, and
 * the added DismissWorkflow.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Baskets;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Workflow.Generated
{
    [MessageContract()]
    public partial class InitProcedureWorkflowDossierViewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The flags here are Nullable&lt;bool&gt;, so each has a third, unset state besides true
        /// and false that consumers must handle.
        /// </summary>
        private Nullable<bool> _canChangeTeam;
        
        /// <summary>
        /// Declared as an interface, so the object assigned must be of a concrete type the
        /// serializer knows about, or writing the message fails.
        /// </summary>
        private IDossierDataContract _currentDossier;
        
        /// <summary>
        /// Independent of DossierTeam: setting the id does not change the team object, and setting
        /// the team does not change the id.
        /// </summary>
        private Nullable<long> _selectedTeamId;
        
        private ProcedureTeamDataContract _dossierTeam;
        
        private Nullable<long> _currentTaskId;
        
        private Nullable<bool> _showTeamAlert;
        
        /// <summary>
        /// ViewMode accepts any string; this class defines no allowed values.
        /// </summary>
        private string _viewMode;
        
        private Nullable<bool> _usingTeams;
        
        /// <summary>
        /// Holds ProcedureTeamAvailableTeamsDataContract elements, a different type from
        /// DossierTeam's ProcedureTeamDataContract.
        /// </summary>
        private CustomListDataContract<ProcedureTeamAvailableTeamsDataContract> _avaiableTeams;
        
        private string _procedureProfileName;
        
        /// <summary>
        /// A string here, while the matching request carries ProfileVersion as Nullable&lt;int&gt;;
        /// copying 7 from the request means storing "7", and a null request value can stay null.
        /// </summary>
        private string _profileVersion;
        
        private string _selectedRecipientType;
        
        /// <summary>
        /// DummyLookup and Users have the same element type but are separate lists with separate
        /// fields.
        /// </summary>
        private CustomListDataContract<UserRefDataContract> _dummyLookup;
        
        /// <summary>
        /// Uses CompanyRefDropDownDataContract elements, where the annual purchasing plan response
        /// uses CompanyRefDataContract.
        /// </summary>
        private CustomListDataContract<CompanyRefDropDownDataContract> _companies;
        
        private CustomListDataContract<UserRefDataContract> _users;
        
        /// <summary>
        /// Start, end and page number for users are independent fields. Nothing derives one from
        /// another, so whoever fills the message must set them together.
        /// </summary>
        private Nullable<int> _usersToAddStartIndex;
        
        private Nullable<int> _usersToAddEndIndex;
        
        private Nullable<int> _usersToAddPageNumber;
        
        /// <summary>
        /// Owner search criteria; it stays null until assigned, since no constructor here creates
        /// it.
        /// </summary>
        private UserRefSearchMembersQueryParametersDataContract _ownerSearchParameters;
        
        private CustomListDataContract<string> _companyUserCodes;
        
        /// <summary>
        /// Business unit rows from the by-company-code query, paged by the three nullable ints that
        /// follow.
        /// </summary>
        private CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _bUs;
        
        private Nullable<int> _bUToAddStartIndex;
        
        private Nullable<int> _bUToAddEndIndex;
        
        private Nullable<int> _bUToAddPageNumber;
        
        /// <summary>
        /// Users groups list; null and empty are distinct states, since no default list is created.
        /// </summary>
        private CustomListDataContract<UsersGroupDataContract> _avaiableUsersGroups;
        
        private string _currentWorkflowHookType;
        
        private Nullable<bool> _hasFixedSize;
        
        private Nullable<bool> _hasAccessToManageTeam;
        
        private Nullable<bool> _isEditable;
        
        private Nullable<bool> _isFenlalioConnect;
        
        private string _userToSearch;
        
        /// <summary>
        /// Present in this response but not in the annual purchasing plan one; unset (null) is
        /// distinct from false.
        /// </summary>
        private Nullable<bool> _dismissWorkflow;

        /// <summary>
        /// Receives unrecognized members on deserialization through ExtensionData; NonSerialized
        /// excludes it from formatters that honor that attribute.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// None of the MessageBodyMember attributes in this class sets a Name, so each property
        /// name becomes its body element name, and renaming one changes the message.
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
        
        /// <summary>
        /// The getter returns whatever was assigned, including null; no default dossier is created.
        /// </summary>
        [MessageBodyMember()]
        public IDossierDataContract CurrentDossier
        {
            get
            {
                return _currentDossier;
            }
            set
            {
                _currentDossier = value;
            }
        }
        
        /// <summary>
        /// Any long is accepted, 0 and negatives included; null means no id was supplied.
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
        public ProcedureTeamDataContract DossierTeam
        {
            get
            {
                return _dossierTeam;
            }
            set
            {
                _dossierTeam = value;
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
        /// Null and an empty list differ here, because the getter never replaces null with an empty
        /// list.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<ProcedureTeamAvailableTeamsDataContract> AvaiableTeams
        {
            get
            {
                return _avaiableTeams;
            }
            set
            {
                _avaiableTeams = value;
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
        /// Stored and returned as the raw string with no parsing, so any text, including an empty
        /// string, is kept as given.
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
        public CustomListDataContract<CompanyRefDropDownDataContract> Companies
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
        /// No range check ties start to end, so start 40 with end 5 is stored unchanged.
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
        /// The page number passes through as given; 0 and negatives are not rejected.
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
        /// Same query result row type as BUs in the annual purchasing plan response.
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
        /// The business unit paging values follow the user paging values: independent, nullable and
        /// unchecked.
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
        
        /// <summary>
        /// Element type matches AvailableUsersGroups in the annual purchasing plan response,
        /// although the property name differs.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<UsersGroupDataContract> AvaiableUsersGroups
        {
            get
            {
                return _avaiableUsersGroups;
            }
            set
            {
                _avaiableUsersGroups = value;
            }
        }
        
        /// <summary>
        /// The hook type is free text; no enumeration restricts it in this class.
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
        /// Use a null check or GetValueOrDefault, because reading .Value on a null flag throws
        /// InvalidOperationException.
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
        /// The search text is stored as given, with no trimming or length limit.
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
        /// GetValueOrDefault() treats unset as false: null yields false, and true yields true.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> DismissWorkflow
        {
            get
            {
                return _dismissWorkflow;
            }
            set
            {
                _dismissWorkflow = value;
            }
        }
        
        /// <summary>
        /// The public get and set over the NonSerialized field fulfil IExtensibleDataObject for
        /// DataContractSerializer.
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
        /// Public and parameterless, unlike the request's protected constructor, so an empty
        /// response can be built and filled property by property.
        /// </summary>
        public InitProcedureWorkflowDossierViewModelResponseMessageGenerated()
        {
        }
    }
}
