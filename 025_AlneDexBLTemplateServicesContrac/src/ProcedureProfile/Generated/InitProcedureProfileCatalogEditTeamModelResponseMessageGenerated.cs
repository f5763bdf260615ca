namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    
    
    /// <summary>
    /// Defines the Init Procedure profile catalog edit team model response message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitProcedureProfileCatalogEditTeamModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Each field below backs one message body member of the same name; the getters and setters
        /// only store and return it, so a null here is sent as null and nothing is defaulted.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract _currentTeam;
        
        /// <summary>
        /// The Avaiable spelling is part of the member name sent on the wire, so renaming the
        /// property changes the message contract that both sides must share.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDocumentDataContract> _avaiableDocuments;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDocumentRegionDataContract> _avaiableRegions;
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDocumentDataContract _documentToAddTo;
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamMemberDataContract _memberInEdition;
        
        /// <summary>
        /// The procedure instance and dossier identifiers travel as plain strings; this class
        /// checks neither their format nor whether they are empty.
        /// </summary>
        private string _procedureInstance;
        
        private string _dossierUId;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract> _originSides;
        
        private string _originSide;
        
        /// <summary>
        /// The two permission flags are plain bool, so a missing value reads as false and cannot be
        /// told apart from an explicit false.
        /// </summary>
        private bool _userHasFullPermission;
        
        private bool _haveAllUsersAccessDownloadAll;
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract _usersGroupInEdition;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> _usersGroups;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> _avaiableUsersGroups;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> _selectedUsersGroups;

        /// <summary>
        /// The paging fields are nullable, so null stands apart from zero; this class sets no range
        /// and never checks start against end.
        /// </summary>
        private System.Nullable<int> _usersGroupsToAddPageNumber;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedUsersGroupRoles;
        
        private string _userSearchText;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract> _usersToAddSearchResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract> _selectedUsers;
        
        /// <summary>
        /// The selected user codes and the selected user rows are set separately, and nothing in
        /// this class keeps the two lists in step.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedUsersCodes;
        
        private AlneDex.Services.Marketplace.Contracts.References.UserRefSearchQueryQueryParametersDataContract _usersToAddSearchCriteria;

        private System.Nullable<int> _usersToAddStartIndex;

        private System.Nullable<int> _usersToAddEndIndex;

        private System.Nullable<int> _usersToAddPageNumber;
        
        private AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByNameQueryParametersDataContract _bUsToAddSearchCriteria;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByNameQueryResultSetDataContract> _bUsToAddSearchResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByNameQueryResultSetDataContract> _selectedBUs;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedBUsUI;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Workflow.GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetDataContract> _avaiableWorkflows;

        /// <summary>
        /// The workflow lists AvaiableWorkflows and AvailableWorkflowsInMemory have the same
        /// element type but are two separate body members, so filling one never fills the other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Workflow.GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetDataContract> _availableWorkflowsInMemory;
        
        private string _currentHookName;
        
        private string _currentHookType;
        
        private AlneDex.Services.Marketplace.Contracts.Workflow.ApprovalWorkflowDataContract _workflowInEdition;

        private System.Nullable<int> _workflowToAddPageNumber;

        private System.Nullable<int> _workflowToAddStartIndex;

        private System.Nullable<int> _workflowToAddEndIndex;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetTeamMembersDetailsByIdQueryResultSetDataContract> _teamMemberDetailList;
        
        private string _procedureProfileCatalogName;
        
        private string _currentPPI;
        
        private bool _fromAPP;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedUsersDocumentAccess;
        
        /// <summary>
        /// NonSerialized keeps the extension data out of binary serialization; with
        /// IExtensibleDataObject it only holds members this contract does not declare, so they are
        /// kept for the round trip.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Gets or sets the current team.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract CurrentTeam {
            get {
                return this._currentTeam;
            }
            set {
                this._currentTeam = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the avaiable documents.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDocumentDataContract> AvaiableDocuments {
            get {
                return this._avaiableDocuments;
            }
            set {
                this._avaiableDocuments = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the avaiable regions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDocumentRegionDataContract> AvaiableRegions {
            get {
                return this._avaiableRegions;
            }
            set {
                this._avaiableRegions = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the document to add to.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDocumentDataContract DocumentToAddTo {
            get {
                return this._documentToAddTo;
            }
            set {
                this._documentToAddTo = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the member in edition.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamMemberDataContract MemberInEdition {
            get {
                return this._memberInEdition;
            }
            set {
                this._memberInEdition = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the procedure instance.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureInstance {
            get {
                return this._procedureInstance;
            }
            set {
                this._procedureInstance = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the dossier UId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DossierUId {
            get {
                return this._dossierUId;
            }
            set {
                this._dossierUId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the origin sides.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract> OriginSides {
            get {
                return this._originSides;
            }
            set {
                this._originSides = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the origin side.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OriginSide {
            get {
                return this._originSide;
            }
            set {
                this._originSide = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether [user has full permission].
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool UserHasFullPermission {
            get {
                return this._userHasFullPermission;
            }
            set {
                this._userHasFullPermission = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether [all users have access to download all].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [all users have access to download all]; otherwise, <c>false</c>.
        /// </value>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool HaveAllUsersAccessDownloadAll {
            get {
                return this._haveAllUsersAccessDownloadAll;
            }
            set {
                this._haveAllUsersAccessDownloadAll = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the users group in edition.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract UsersGroupInEdition {
            get {
                return this._usersGroupInEdition;
            }
            set {
                this._usersGroupInEdition = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the users groups.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> UsersGroups {
            get {
                return this._usersGroups;
            }
            set {
                this._usersGroups = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the avaiable users groups.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> AvaiableUsersGroups {
            get {
                return this._avaiableUsersGroups;
            }
            set {
                this._avaiableUsersGroups = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the selected users groups.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> SelectedUsersGroups {
            get {
                return this._selectedUsersGroups;
            }
            set {
                this._selectedUsersGroups = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the users groups to add page number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> UsersGroupsToAddPageNumber {
            get {
                return this._usersGroupsToAddPageNumber;
            }
            set {
                this._usersGroupsToAddPageNumber = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the selected users group roles.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedUsersGroupRoles {
            get {
                return this._selectedUsersGroupRoles;
            }
            set {
                this._selectedUsersGroupRoles = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the user search text.
        /// </summary>
        /// <value>
        /// The user search text.
        /// </value>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UserSearchText {
            get {
                return this._userSearchText;
            }
            set {
                this._userSearchText = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the users to add search result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract> UsersToAddSearchResult {
            get {
                return this._usersToAddSearchResult;
            }
            set {
                this._usersToAddSearchResult = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the selected users.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract> SelectedUsers {
            get {
                return this._selectedUsers;
            }
            set {
                this._selectedUsers = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the selected users codes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedUsersCodes {
            get {
                return this._selectedUsersCodes;
            }
            set {
                this._selectedUsersCodes = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the users to add search criteria.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.References.UserRefSearchQueryQueryParametersDataContract UsersToAddSearchCriteria {
            get {
                return this._usersToAddSearchCriteria;
            }
            set {
                this._usersToAddSearchCriteria = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the users to add start index.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> UsersToAddStartIndex {
            get {
                return this._usersToAddStartIndex;
            }
            set {
                this._usersToAddStartIndex = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the users to add end index.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> UsersToAddEndIndex {
            get {
                return this._usersToAddEndIndex;
            }
            set {
                this._usersToAddEndIndex = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the users to add page number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> UsersToAddPageNumber {
            get {
                return this._usersToAddPageNumber;
            }
            set {
                this._usersToAddPageNumber = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the b us to add search criteria.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByNameQueryParametersDataContract BUsToAddSearchCriteria {
            get {
                return this._bUsToAddSearchCriteria;
            }
            set {
                this._bUsToAddSearchCriteria = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the b us to add search result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByNameQueryResultSetDataContract> BUsToAddSearchResult {
            get {
                return this._bUsToAddSearchResult;
            }
            set {
                this._bUsToAddSearchResult = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the selected b us.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByNameQueryResultSetDataContract> SelectedBUs {
            get {
                return this._selectedBUs;
            }
            set {
                this._selectedBUs = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the selected b us ui.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedBUsUI {
            get {
                return this._selectedBUsUI;
            }
            set {
                this._selectedBUsUI = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the avaiable workflows.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Workflow.GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetDataContract> AvaiableWorkflows {
            get {
                return this._avaiableWorkflows;
            }
            set {
                this._avaiableWorkflows = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the available workflows in memory.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Workflow.GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetDataContract> AvailableWorkflowsInMemory {
            get {
                return this._availableWorkflowsInMemory;
            }
            set {
                this._availableWorkflowsInMemory = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the name of the current hook.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentHookName {
            get {
                return this._currentHookName;
            }
            set {
                this._currentHookName = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the type of the current hook.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentHookType {
            get {
                return this._currentHookType;
            }
            set {
                this._currentHookType = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the workflow in edition.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Workflow.ApprovalWorkflowDataContract WorkflowInEdition {
            get {
                return this._workflowInEdition;
            }
            set {
                this._workflowInEdition = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the workflow to add page number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> WorkflowToAddPageNumber {
            get {
                return this._workflowToAddPageNumber;
            }
            set {
                this._workflowToAddPageNumber = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the workflow to add start index.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> WorkflowToAddStartIndex {
            get {
                return this._workflowToAddStartIndex;
            }
            set {
                this._workflowToAddStartIndex = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the workflow to add end index.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> WorkflowToAddEndIndex {
            get {
                return this._workflowToAddEndIndex;
            }
            set {
                this._workflowToAddEndIndex = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the team member detail list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetTeamMembersDetailsByIdQueryResultSetDataContract> TeamMemberDetailList {
            get {
                return this._teamMemberDetailList;
            }
            set {
                this._teamMemberDetailList = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the name of the procedure profile catalog.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureProfileCatalogName {
            get {
                return this._procedureProfileCatalogName;
            }
            set {
                this._procedureProfileCatalogName = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the current PPI.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentPPI {
            get {
                return this._currentPPI;
            }
            set {
                this._currentPPI = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether [from app].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [from app]; otherwise, <c>false</c>.
        /// </value>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool FromAPP {
            get {
                return this._fromAPP;
            }
            set {
                this._fromAPP = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the selected users document access.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedUsersDocumentAccess {
            get {
                return this._selectedUsersDocumentAccess;
            }
            set {
                this._selectedUsersDocumentAccess = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject needs this property; clearing it drops any unknown members
        /// received, and they are lost when the object is sent again.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
