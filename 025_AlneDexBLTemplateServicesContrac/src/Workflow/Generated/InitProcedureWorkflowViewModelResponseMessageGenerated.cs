/*
 * Defines the WCF response message returned by InitProcedureWorkflowViewModel as a flat set of
 * thirty-one body members. They cover the procedure profile, teams, user and company lookups,
 * business-unit lists and a number of flags. The service fills the properties, WCF writes each
 * MessageBodyMember into the body, and the client reads them back through the derived
 * InitProcedureWorkflowViewModelResponseMessage. No property validates or derives anything: each
 * getter returns its field and each setter overwrites it, so members left unset stay null.
 * Nullable value types let "not supplied" differ from false or 0.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Workflow.Generated
{
    [MessageContract]
    public class InitProcedureWorkflowViewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields
        
        /// <summary>
        /// Every field declared here is a reference or Nullable type and the constructor assigns
        /// none of them, so all start as null; the lists in particular must be null-checked before
        /// enumerating.
        /// </summary>
        private Nullable<bool> _isBuyerSide;
                                    
        private Nullable<bool> _canChangeTeam;
                                                
        private IDossierDataContract _currentDossier;
                                                
        private Nullable<long> _selectedTeamId;
                                                
        private Nullable<long> _currentTaskId;
                                                
        private Nullable<bool> _showTeamAlert;
                                                
        private string _viewMode;
                                                
        private Nullable<bool> _usingTeams;
                                                
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract> _avaiableTeams;
                                                
        private string _procedureProfileName;
                                                
        private string _profileVersion;
                                                
        private string _selectedRecipientType;
                                                
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> _dummyLookup;
                                                
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> _companies;
                                                
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> _users;
                                                
        private Nullable<int> _usersToAddStartIndex;
                                                
        private Nullable<int> _usersToAddEndIndex;
                                                
        private Nullable<int> _usersToAddPageNumber;
                                                
        private AlneDex.Services.Marketplace.Contracts.References.UserRefSearchMembersQueryParametersDataContract _ownerSearchParameters;
                                                
        private CustomListDataContract<string> _companyUserCodes;
                                                
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _bUs;
                                                
        private Nullable<int> _bUToAddStartIndex;
                                                
        private Nullable<int> _bUToAddEndIndex;
                                                
        private Nullable<int> _bUToAddPageNumber;
                                                
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> _avaiableUsersGroups;
                                                
        private string _currentWorkflowHookType;
                                                
        private Nullable<bool> _hasFixedSize;
                                                
        private Nullable<bool> _hasAccessToManageTeam;
                                                
        private Nullable<bool> _isEditable;
                                                
        private Nullable<bool> _isFenlalioConnect;
                                                
        private Nullable<bool> _isFromConnect;
                        
        /// <summary>
        /// NonSerialized excludes this field from formatter-based runtime serialization; it is
        /// reached only through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Properties

        #region IsBuyerSide
        /// <summary>
        /// Has the same bool? type as the request's IsBuyerSide, but nothing in this class copies
        /// the request value into it; it holds whatever is assigned.
        /// </summary>
        [MessageBodyMember]
        public Nullable<bool> IsBuyerSide
        {
            get
            {
                return this._isBuyerSide;
            }
            set
            {
                this._isBuyerSide = value;
            }
        }
        #endregion
                
                
        #region CanChangeTeam
        /// <summary>
        /// Nullable flag; the setter keeps null, so a reader has to treat null separately from
        /// false.
        /// </summary>
        [MessageBodyMember]
        public Nullable<bool> CanChangeTeam
        {
            get
            {
                return this._canChangeTeam;
            }
            set
            {
                this._canChangeTeam = value;
            }
        }
        #endregion
                
                
        #region CurrentDossier
        /// <summary>
        /// Typed as the interface IDossierDataContract, so the data contract serializer cannot
        /// infer a concrete type from the declaration; the object assigned must be of a type the
        /// serializer knows, or writing or reading the message fails.
        /// </summary>
        [MessageBodyMember]
        public IDossierDataContract CurrentDossier
        {
            get
            {
                return this._currentDossier;
            }
            set
            {
                this._currentDossier = value;
            }
        }
        #endregion
                
                
        #region SelectedTeamId
        /// <summary>
        /// A long? id; nothing here checks that it matches an entry in AvaiableTeams, so the id and
        /// the list can disagree or one can be null while the other is set.
        /// </summary>
        [MessageBodyMember]
        public Nullable<long> SelectedTeamId
        {
            get
            {
                return this._selectedTeamId;
            }
            set
            {
                this._selectedTeamId = value;
            }
        }
        #endregion
                
                
        #region CurrentTaskId
        /// <summary>
        /// Nullable id, so null and 0 are different values here, unlike a plain long where an unset
        /// id reads as 0.
        /// </summary>
        [MessageBodyMember]
        public Nullable<long> CurrentTaskId
        {
            get
            {
                return this._currentTaskId;
            }
            set
            {
                this._currentTaskId = value;
            }
        }
        #endregion
                
                
        #region ShowTeamAlert
        /// <summary>
        /// Like the other flags in this class, a null stays null and is distinct from false.
        /// </summary>
        [MessageBodyMember]
        public Nullable<bool> ShowTeamAlert
        {
            get
            {
                return this._showTeamAlert;
            }
            set
            {
                this._showTeamAlert = value;
            }
        }
        #endregion
                
                
        #region ViewMode
        /// <summary>
        /// Free-form string; this class enforces no set of allowed values, so the code that writes
        /// it and the code that reads it must agree on the spellings.
        /// </summary>
        [MessageBodyMember]
        public string ViewMode
        {
            get
            {
                return this._viewMode;
            }
            set
            {
                this._viewMode = value;
            }
        }
        #endregion
                
                
        #region UsingTeams
        /// <summary>
        /// Nothing here ties this flag to AvaiableTeams; the list may be present or null whatever
        /// the flag holds.
        /// </summary>
        [MessageBodyMember]
        public Nullable<bool> UsingTeams
        {
            get
            {
                return this._usingTeams;
            }
            set
            {
                this._usingTeams = value;
            }
        }
        #endregion
                
                
        #region AvaiableTeams
        /// <summary>
        /// Because MessageBodyMember has no Name, the body element is named exactly as this
        /// property; renaming it changes the contract for both ends. The list is not created by the
        /// constructor and is null until set.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract> AvaiableTeams
        {
            get
            {
                return this._avaiableTeams;
            }
            set
            {
                this._avaiableTeams = value;
            }
        }
        #endregion
                
                
        #region ProcedureProfileName
        /// <summary>
        /// Same name and type as in the request, but this class does not copy the request value; it
        /// holds only what is assigned to it.
        /// </summary>
        [MessageBodyMember]
        public string ProcedureProfileName
        {
            get
            {
                return this._procedureProfileName;
            }
            set
            {
                this._procedureProfileName = value;
            }
        }
        #endregion
                
                
        #region ProfileVersion
        /// <summary>
        /// A string here but int? in the request. For example, a request with ProfileVersion 3 may
        /// come back as "3", and comparing the two needs a conversion; a null or non-numeric string
        /// cannot be converted.
        /// </summary>
        [MessageBodyMember]
        public string ProfileVersion
        {
            get
            {
                return this._profileVersion;
            }
            set
            {
                this._profileVersion = value;
            }
        }
        #endregion
                
                
        #region SelectedRecipientType
        /// <summary>
        /// Plain string with no allowed-value check; null is stored as given.
        /// </summary>
        [MessageBodyMember]
        public string SelectedRecipientType
        {
            get
            {
                return this._selectedRecipientType;
            }
            set
            {
                this._selectedRecipientType = value;
            }
        }
        #endregion
                
                
        #region DummyLookup
        /// <summary>
        /// Has the same element type as Users but is a separate field; setting one leaves the other
        /// untouched.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> DummyLookup
        {
            get
            {
                return this._dummyLookup;
            }
            set
            {
                this._dummyLookup = value;
            }
        }
        #endregion
                
                
        #region Companies
        /// <summary>
        /// List of company references; null until assigned and not linked by this class to
        /// CompanyUserCodes.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> Companies
        {
            get
            {
                return this._companies;
            }
            set
            {
                this._companies = value;
            }
        }
        #endregion
                
                
        #region Users
        /// <summary>
        /// Goes with UsersToAddStartIndex, UsersToAddEndIndex and UsersToAddPageNumber, but the
        /// list and the three numbers are independent fields that nothing keeps in step.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> Users
        {
            get
            {
                return this._users;
            }
            set
            {
                this._users = value;
            }
        }
        #endregion
                
                
        #region UsersToAddStartIndex
        /// <summary>
        /// Stored as sent: with start 0, end 9 and page 1, all three values are kept independently
        /// and none is recomputed from Users or from the others; nothing checks that start is at
        /// most end.
        /// </summary>
        [MessageBodyMember]
        public Nullable<int> UsersToAddStartIndex
        {
            get
            {
                return this._usersToAddStartIndex;
            }
            set
            {
                this._usersToAddStartIndex = value;
            }
        }
        #endregion
                
                
        #region UsersToAddEndIndex
        /// <summary>
        /// May be null even when the start index is set, because each of the three numbers is
        /// nullable on its own.
        /// </summary>
        [MessageBodyMember]
        public Nullable<int> UsersToAddEndIndex
        {
            get
            {
                return this._usersToAddEndIndex;
            }
            set
            {
                this._usersToAddEndIndex = value;
            }
        }
        #endregion
                
                
        #region UsersToAddPageNumber
        [MessageBodyMember]
        public Nullable<int> UsersToAddPageNumber
        {
            get
            {
                return this._usersToAddPageNumber;
            }
            set
            {
                this._usersToAddPageNumber = value;
            }
        }
        #endregion
                
                
        #region OwnerSearchParameters
        /// <summary>
        /// A query-parameter object carried back in the response; the setter stores the reference
        /// it is given, which may be null.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.References.UserRefSearchMembersQueryParametersDataContract OwnerSearchParameters
        {
            get
            {
                return this._ownerSearchParameters;
            }
            set
            {
                this._ownerSearchParameters = value;
            }
        }
        #endregion
                
                
        #region CompanyUserCodes
        /// <summary>
        /// List of plain strings; nothing here checks its length or order against Companies or
        /// Users.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<string> CompanyUserCodes
        {
            get
            {
                return this._companyUserCodes;
            }
            set
            {
                this._companyUserCodes = value;
            }
        }
        #endregion
                
                
        #region BUs
        /// <summary>
        /// List of business-unit result rows; null until set, so check it before enumerating.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> BUs
        {
            get
            {
                return this._bUs;
            }
            set
            {
                this._bUs = value;
            }
        }
        #endregion
                
                
        #region BUToAddStartIndex
        /// <summary>
        /// Works like the UsersToAdd trio: start, end and page number for BUs are separate nullable
        /// fields, with no check that start is at most end or that they fit the count of BUs.
        /// </summary>
        [MessageBodyMember]
        public Nullable<int> BUToAddStartIndex
        {
            get
            {
                return this._bUToAddStartIndex;
            }
            set
            {
                this._bUToAddStartIndex = value;
            }
        }
        #endregion
                
                
        #region BUToAddEndIndex
        [MessageBodyMember]
        public Nullable<int> BUToAddEndIndex
        {
            get
            {
                return this._bUToAddEndIndex;
            }
            set
            {
                this._bUToAddEndIndex = value;
            }
        }
        #endregion
                
                
        #region BUToAddPageNumber
        [MessageBodyMember]
        public Nullable<int> BUToAddPageNumber
        {
            get
            {
                return this._bUToAddPageNumber;
            }
            set
            {
                this._bUToAddPageNumber = value;
            }
        }
        #endregion
                
                
        #region AvaiableUsersGroups
        /// <summary>
        /// List of user groups, independent of AvaiableTeams; either can be null while the other is
        /// set.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> AvaiableUsersGroups
        {
            get
            {
                return this._avaiableUsersGroups;
            }
            set
            {
                this._avaiableUsersGroups = value;
            }
        }
        #endregion
                
                
        #region CurrentWorkflowHookType
        /// <summary>
        /// Free-form string; no allowed values are enforced here.
        /// </summary>
        [MessageBodyMember]
        public string CurrentWorkflowHookType
        {
            get
            {
                return this._currentWorkflowHookType;
            }
            set
            {
                this._currentWorkflowHookType = value;
            }
        }
        #endregion
                
                
        #region HasFixedSize
        /// <summary>
        /// Nullable flag; null is distinct from false.
        /// </summary>
        [MessageBodyMember]
        public Nullable<bool> HasFixedSize
        {
            get
            {
                return this._hasFixedSize;
            }
            set
            {
                this._hasFixedSize = value;
            }
        }
        #endregion
                
                
        #region HasAccessToManageTeam
        /// <summary>
        /// This class does not relate this flag to CanChangeTeam; the two can hold any combination,
        /// including one null and one set.
        /// </summary>
        [MessageBodyMember]
        public Nullable<bool> HasAccessToManageTeam
        {
            get
            {
                return this._hasAccessToManageTeam;
            }
            set
            {
                this._hasAccessToManageTeam = value;
            }
        }
        #endregion
                
                
        #region IsEditable
        /// <summary>
        /// Nullable flag; null is distinct from false.
        /// </summary>
        [MessageBodyMember]
        public Nullable<bool> IsEditable
        {
            get
            {
                return this._isEditable;
            }
            set
            {
                this._isEditable = value;
            }
        }
        #endregion
                
                
        #region IsFenlalioConnect
        [MessageBodyMember]
        public Nullable<bool> IsFenlalioConnect
        {
            get
            {
                return this._isFenlalioConnect;
            }
            set
            {
                this._isFenlalioConnect = value;
            }
        }
        #endregion
                
                
        #region IsFromConnect
        /// <summary>
        /// Independent of the flag above; both are nullable and each is set on its own.
        /// </summary>
        [MessageBodyMember]
        public Nullable<bool> IsFromConnect
        {
            get
            {
                return this._isFromConnect;
            }
            set
            {
                this._isFromConnect = value;
            }
        }
        #endregion
                        #region ExtensionData
        /// <summary>
        /// Implement this interface for data contract evolution
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Returns the object stored by the setter, or null when nothing has been assigned.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        #endregion

        #endregion

        #region Constructors
        #region InitProcedureWorkflowViewModelResponseMessageGenerated()
        /// <summary>
        /// Public and parameterless, unlike the request messages, so an empty response can be
        /// created without requestor data; it sets no fields.
        /// </summary>
        public InitProcedureWorkflowViewModelResponseMessageGenerated() 
			: base()
		{ }
        #endregion
        #endregion
    }
}
