/*
 * Defines an abstract, serializable page model that holds its editing state as a tree of value
 * nodes: a team with its documents, regions and member, user-group, user and business-unit search
 * and selection lists, approval workflows, paging counters and several flags. The constructor
 * builds one fresh node per property, attaches each as a child of the model, then gives the model
 * its identity and validator. IsDirty ORs the base flag with every child's flag, so any edited
 * node marks the whole model changed. FillRequiredModelAttributes makes the current team's Name
 * required, but only when a team value is present. The init action and the two perspectives are
 * plain nullable enums outside the tree, with defaults applied when they are read.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
    using AlneDex.Mvc.Marketplace.Businessunits.Models;
                    using AlneDex.Mvc.Community.Users.Models;
    
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Serializable applies to every instance field, so under the .NET formatters that honour this
    /// attribute each node type stored here must be serializable too; the class is abstract, so
    /// only subclasses are ever created.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileCatalogEditTeamModelGenerated : MVCInstanceModelBase
    {

        /// <summary>
        /// Null means no init action was given; the constructor copies its nullable argument
        /// straight in, so a null argument leaves this unset until the first read.
        /// </summary>
        private ProcedureProfileCatalogEditTeamInitActionEnum? _initAction;
        public ProcedureProfileCatalogEditTeamInitActionEnum InitAction
        {
			get{
				// The default is written back into the field, not only returned: after the first
				// read the field holds Create, so later reads return Create without this branch
				// running again. This differs from the perspective getters below, which never
				// store their default.
				if (!_initAction.HasValue){
					_initAction=ProcedureProfileCatalogEditTeamInitActionEnum.Create;
				}
				return _initAction.Value;
			}
			 set{
				_initAction=value;
		      }
		}

        /// <summary>
        /// Set only by the constructor argument or the public setter; null stands for "no
        /// perspective chosen".
        /// </summary>
        private ProcedureProfileCatalogEditTeamPerspectiveEnum? _enumCurrentPerspective;
        public ProcedureProfileCatalogEditTeamPerspectiveEnum CurrentPerspective
        {
		    get
			{
                if (!_enumCurrentPerspective.HasValue)
                {
                    // Returns Default without assigning the field, so the field stays null and any
                    // later test of "was a perspective set" still sees nothing set.
                    return ProcedureProfileCatalogEditTeamPerspectiveEnum.Default;
                }

                return _enumCurrentPerspective.Value;
            }
			set
			{
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// The constructor does not touch this perspective, so every instance starts with it unset
        /// and it reads as Default until the setter is called.
        /// </summary>
        private ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum? _enumCurrentPerspective_ProcedureTeamAddUser;
        public ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum CurrentPerspective_ProcedureTeamAddUser
        {
		    get
			{
                if (!_enumCurrentPerspective_ProcedureTeamAddUser.HasValue)
                {
                    return ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum.Default;
                }

                return _enumCurrentPerspective_ProcedureTeamAddUser.Value;
            }
			set
			{
                _enumCurrentPerspective_ProcedureTeamAddUser = value;
            }
        }
		/// <summary>
		/// Like the other node properties below, the setter is protected and only stores the
		/// reference: assigning a new node does not call AddChildNode, so a replacement is not
		/// attached to the tree unless the subclass attaches it. IsDirty and
		/// FillRequiredModelAttributes read the field itself, so they always follow the current
		/// reference.
		/// </summary>
		private ProcedureTeamModelValueNode _currentTeam;
        public virtual ProcedureTeamModelValueNode CurrentTeam
        {
            get
            {
                return _currentTeam;
            }
            protected set
            {
              _currentTeam = value;
            }
        }
        private List<String> availableScreenCodes;
		private ProcedureTeamDocumentModelValueNodeCollectionValueNode _avaiableDocuments;
        public virtual ProcedureTeamDocumentModelValueNodeCollectionValueNode AvaiableDocuments
        {
            get
            {
                return _avaiableDocuments;
            }
            protected set
            {
              _avaiableDocuments = value;
            }
        }
		private ProcedureTeamDocumentRegionModelValueNodeCollectionValueNode _avaiableRegions;
        public virtual ProcedureTeamDocumentRegionModelValueNodeCollectionValueNode AvaiableRegions
        {
            get
            {
                return _avaiableRegions;
            }
            protected set
            {
              _avaiableRegions = value;
            }
        }
		private ProcedureTeamDocumentModelValueNode _documentToAddTo;
        public virtual ProcedureTeamDocumentModelValueNode DocumentToAddTo
        {
            get
            {
                return _documentToAddTo;
            }
            protected set
            {
              _documentToAddTo = value;
            }
        }
		private ProcedureTeamMemberModelValueNode _memberInEdition;
        public virtual ProcedureTeamMemberModelValueNode MemberInEdition
        {
            get
            {
                return _memberInEdition;
            }
            protected set
            {
              _memberInEdition = value;
            }
        }
		private StringValueNode _procedureInstance;
        public virtual StringValueNode ProcedureInstance
        {
            get
            {
                return _procedureInstance;
            }
            protected set
            {
              _procedureInstance = value;
            }
        }
		private StringValueNode _dossierUId;
        public virtual StringValueNode DossierUId
        {
            get
            {
                return _dossierUId;
            }
            protected set
            {
              _dossierUId = value;
            }
        }
		private ProcedureOriginSideValueNodeCollection _originSides;
        public virtual ProcedureOriginSideValueNodeCollection OriginSides
        {
            get
            {
                return _originSides;
            }
            protected set
            {
              _originSides = value;
            }
        }
		private StringValueNode _originSide;
        public virtual StringValueNode OriginSide
        {
            get
            {
                return _originSide;
            }
            protected set
            {
              _originSide = value;
            }
        }
		/// <summary>
		/// Two boolean flags kept as nodes rather than plain bools, so a change to either is
		/// reported through IsDirty like any other child.
		/// </summary>
		private BooleanValueNode _userHasFullPermission;
        public virtual BooleanValueNode UserHasFullPermission
        {
            get
            {
                return _userHasFullPermission;
            }
            protected set
            {
              _userHasFullPermission = value;
            }
        }
		private BooleanValueNode _haveAllUsersAccessDownloadAll;
        public virtual BooleanValueNode HaveAllUsersAccessDownloadAll
        {
            get
            {
                return _haveAllUsersAccessDownloadAll;
            }
            protected set
            {
              _haveAllUsersAccessDownloadAll = value;
            }
        }
		private UsersGroupModelValueNode _usersGroupInEdition;
        public virtual UsersGroupModelValueNode UsersGroupInEdition
        {
            get
            {
                return _usersGroupInEdition;
            }
            protected set
            {
              _usersGroupInEdition = value;
            }
        }
		/// <summary>
		/// Three collections of the same node type, each built as its own instance by the
		/// constructor, so adding to one list never changes the other two.
		/// </summary>
		private UsersGroupModelValueNodeCollectionValueNode _usersGroups;
        public virtual UsersGroupModelValueNodeCollectionValueNode UsersGroups
        {
            get
            {
                return _usersGroups;
            }
            protected set
            {
              _usersGroups = value;
            }
        }
		private UsersGroupModelValueNodeCollectionValueNode _avaiableUsersGroups;
        public virtual UsersGroupModelValueNodeCollectionValueNode AvaiableUsersGroups
        {
            get
            {
                return _avaiableUsersGroups;
            }
            protected set
            {
              _avaiableUsersGroups = value;
            }
        }
		private UsersGroupModelValueNodeCollectionValueNode _selectedUsersGroups;
        public virtual UsersGroupModelValueNodeCollectionValueNode SelectedUsersGroups
        {
            get
            {
                return _selectedUsersGroups;
            }
            protected set
            {
              _selectedUsersGroups = value;
            }
        }
		/// <summary>
		/// Paging number for the user-group list; it is a node of its own and shares nothing with
		/// the user or workflow paging nodes further down.
		/// </summary>
		private Int32ValueNode _usersGroupsToAddPageNumber;
        public virtual Int32ValueNode UsersGroupsToAddPageNumber
        {
            get
            {
                return _usersGroupsToAddPageNumber;
            }
            protected set
            {
              _usersGroupsToAddPageNumber = value;
            }
        }
		/// <summary>
		/// A collection of strings beside the selected groups; nothing in this class keeps it in
		/// step with SelectedUsersGroups, so any code that changes one must update the other
		/// itself.
		/// </summary>
		private StringValueNodeCollection _selectedUsersGroupRoles;
        public virtual StringValueNodeCollection SelectedUsersGroupRoles
        {
            get
            {
                return _selectedUsersGroupRoles;
            }
            protected set
            {
              _selectedUsersGroupRoles = value;
            }
        }
		private StringValueNode _userSearchText;
        public virtual StringValueNode UserSearchText
        {
            get
            {
                return _userSearchText;
            }
            protected set
            {
              _userSearchText = value;
            }
        }
		/// <summary>
		/// The search results and the selection share a node type but are separate instances, so
		/// clearing or refilling the results leaves the selected users as they were.
		/// </summary>
		private UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNodeCollectionValueNode _usersToAddSearchResult;
        public virtual UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNodeCollectionValueNode UsersToAddSearchResult
        {
            get
            {
                return _usersToAddSearchResult;
            }
            protected set
            {
              _usersToAddSearchResult = value;
            }
        }
		private UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNodeCollectionValueNode _selectedUsers;
        public virtual UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNodeCollectionValueNode SelectedUsers
        {
            get
            {
                return _selectedUsers;
            }
            protected set
            {
              _selectedUsers = value;
            }
        }
		/// <summary>
		/// A string collection next to SelectedUsers; as with the group roles, this class does not
		/// sync it with that list.
		/// </summary>
		private StringValueNodeCollection _selectedUsersCodes;
        public virtual StringValueNodeCollection SelectedUsersCodes
        {
            get
            {
                return _selectedUsersCodes;
            }
            protected set
            {
              _selectedUsersCodes = value;
            }
        }
		private UserRefSearchQueryQueryParametersModelValueNode _usersToAddSearchCriteria;
        public virtual UserRefSearchQueryQueryParametersModelValueNode UsersToAddSearchCriteria
        {
            get
            {
                return _usersToAddSearchCriteria;
            }
            protected set
            {
              _usersToAddSearchCriteria = value;
            }
        }
		/// <summary>
		/// Start index, end index and page number are three separate Int32 nodes with no link
		/// between them here, so code that moves the page has to set all three.
		/// </summary>
		private Int32ValueNode _usersToAddStartIndex;
        public virtual Int32ValueNode UsersToAddStartIndex
        {
            get
            {
                return _usersToAddStartIndex;
            }
            protected set
            {
              _usersToAddStartIndex = value;
            }
        }
		private Int32ValueNode _usersToAddEndIndex;
        public virtual Int32ValueNode UsersToAddEndIndex
        {
            get
            {
                return _usersToAddEndIndex;
            }
            protected set
            {
              _usersToAddEndIndex = value;
            }
        }
		private Int32ValueNode _usersToAddPageNumber;
        public virtual Int32ValueNode UsersToAddPageNumber
        {
            get
            {
                return _usersToAddPageNumber;
            }
            protected set
            {
              _usersToAddPageNumber = value;
            }
        }
		/// <summary>
		/// Search criteria and the two result collections for business units follow the same split
		/// as the user search: one criteria node, a results list and a separate selected list.
		/// </summary>
		private GetBusinessUnitsByNameQueryParametersModelValueNode _bUsToAddSearchCriteria;
        public virtual GetBusinessUnitsByNameQueryParametersModelValueNode BUsToAddSearchCriteria
        {
            get
            {
                return _bUsToAddSearchCriteria;
            }
            protected set
            {
              _bUsToAddSearchCriteria = value;
            }
        }
		private GetBusinessUnitsByNameQueryResultSetModelValueNodeCollectionValueNode _bUsToAddSearchResult;
        public virtual GetBusinessUnitsByNameQueryResultSetModelValueNodeCollectionValueNode BUsToAddSearchResult
        {
            get
            {
                return _bUsToAddSearchResult;
            }
            protected set
            {
              _bUsToAddSearchResult = value;
            }
        }
		private GetBusinessUnitsByNameQueryResultSetModelValueNodeCollectionValueNode _selectedBUs;
        public virtual GetBusinessUnitsByNameQueryResultSetModelValueNodeCollectionValueNode SelectedBUs
        {
            get
            {
                return _selectedBUs;
            }
            protected set
            {
              _selectedBUs = value;
            }
        }
		private StringValueNodeCollection _selectedBUsUI;
        public virtual StringValueNodeCollection SelectedBUsUI
        {
            get
            {
                return _selectedBUsUI;
            }
            protected set
            {
              _selectedBUsUI = value;
            }
        }
		/// <summary>
		/// Two workflow collections of the same type, created as distinct instances, so filling one
		/// leaves the other unchanged.
		/// </summary>
		private GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNodeCollectionValueNode _avaiableWorkflows;
        public virtual GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNodeCollectionValueNode AvaiableWorkflows
        {
            get
            {
                return _avaiableWorkflows;
            }
            protected set
            {
              _avaiableWorkflows = value;
            }
        }
		private GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNodeCollectionValueNode _availableWorkflowsInMemory;
        public virtual GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNodeCollectionValueNode AvailableWorkflowsInMemory
        {
            get
            {
                return _availableWorkflowsInMemory;
            }
            protected set
            {
              _availableWorkflowsInMemory = value;
            }
        }
		private StringValueNode _currentHookName;
        public virtual StringValueNode CurrentHookName
        {
            get
            {
                return _currentHookName;
            }
            protected set
            {
              _currentHookName = value;
            }
        }
		private StringValueNode _currentHookType;
        public virtual StringValueNode CurrentHookType
        {
            get
            {
                return _currentHookType;
            }
            protected set
            {
              _currentHookType = value;
            }
        }
		private ApprovalWorkflowModelValueNode _workflowInEdition;
        public virtual ApprovalWorkflowModelValueNode WorkflowInEdition
        {
            get
            {
                return _workflowInEdition;
            }
            protected set
            {
              _workflowInEdition = value;
            }
        }
		private Int32ValueNode _workflowToAddPageNumber;
        public virtual Int32ValueNode WorkflowToAddPageNumber
        {
            get
            {
                return _workflowToAddPageNumber;
            }
            protected set
            {
              _workflowToAddPageNumber = value;
            }
        }
		/// <summary>
		/// The workflow list has its own start index, end index and page number, kept apart from
		/// the user paging nodes above.
		/// </summary>
		private Int32ValueNode _workflowToAddStartIndex;
        public virtual Int32ValueNode WorkflowToAddStartIndex
        {
            get
            {
                return _workflowToAddStartIndex;
            }
            protected set
            {
              _workflowToAddStartIndex = value;
            }
        }
		private Int32ValueNode _workflowToAddEndIndex;
        public virtual Int32ValueNode WorkflowToAddEndIndex
        {
            get
            {
                return _workflowToAddEndIndex;
            }
            protected set
            {
              _workflowToAddEndIndex = value;
            }
        }
		private GetTeamMembersDetailsByIdQueryResultSetModelValueNodeCollectionValueNode _teamMemberDetailList;
        public virtual GetTeamMembersDetailsByIdQueryResultSetModelValueNodeCollectionValueNode TeamMemberDetailList
        {
            get
            {
                return _teamMemberDetailList;
            }
            protected set
            {
              _teamMemberDetailList = value;
            }
        }
		private StringValueNode _procedureProfileCatalogName;
        public virtual StringValueNode ProcedureProfileCatalogName
        {
            get
            {
                return _procedureProfileCatalogName;
            }
            protected set
            {
              _procedureProfileCatalogName = value;
            }
        }
		private StringValueNode _currentPPI;
        public virtual StringValueNode CurrentPPI
        {
            get
            {
                return _currentPPI;
            }
            protected set
            {
              _currentPPI = value;
            }
        }
		private BooleanValueNode _fromAPP;
        public virtual BooleanValueNode FromAPP
        {
            get
            {
                return _fromAPP;
            }
            protected set
            {
              _fromAPP = value;
            }
        }
		private StringValueNodeCollection _selectedUsersDocumentAccess;
        public virtual StringValueNodeCollection SelectedUsersDocumentAccess
        {
            get
            {
                return _selectedUsersDocumentAccess;
            }
            protected set
            {
              _selectedUsersDocumentAccess = value;
            }
        }
        
        /// <summary>
        /// Unlike the node properties, StepManager has a public setter and the constructor never
        /// creates it, so it is null until assigned. It is not a child node and IsDirty does not
        /// read it, so assigning it never makes the model dirty.
        /// </summary>
        private MVCStepManager _stepManager;
        public virtual MVCStepManager StepManager
        {
            get
            {
                return _stepManager;
            }
            set
            {
              _stepManager = value;
            }
        }
        
		/// <summary>
		/// The last node registered by the constructor and the last one IsDirty checks.
		/// </summary>
		private StringValueNode _usersDocumentAccessGridSortOrder;
        public virtual StringValueNode UsersDocumentAccessGridSortOrder
        {
            get
            {
                return _usersDocumentAccessGridSortOrder;
            }
            protected set
            {
              _usersDocumentAccessGridSortOrder = value;
            }
        }

        /// <summary>
        /// Both arguments are nullable: passing null for initAction makes InitAction read as
        /// Create, and passing null for initPerspective makes CurrentPerspective read as Default.
        /// After the constructor every node property holds a new instance that is a child of this
        /// model; IsDirty depends on this, because it reads IsDirty on every field with no null
        /// check.
        /// </summary>
        public ProcedureProfileCatalogEditTeamModelGenerated(Nullable<ProcedureProfileCatalogEditTeamInitActionEnum> initAction, Nullable<ProcedureProfileCatalogEditTeamPerspectiveEnum> initPerspective)
        {
            _initAction=initAction;
			_enumCurrentPerspective=initPerspective;
            // Names this model's node identifier and records this instance as its owner before any
            // child is attached.
            this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier(){ Name = "ProcedureProfileCatalogEditTeamModel", Owner = this};
			
            // CurrentTeam starts as an empty node; FillRequiredModelAttributes later checks its
            // HasValue before using its Name.
            CurrentTeam = new ProcedureTeamModelValueNode();
			// Each node is attached right after it is created, so the set of children matches the
			// node properties one for one. A new node property needs both lines here and a term in
			// IsDirty.
			this.AddChildNode(CurrentTeam);
			AvaiableDocuments = new ProcedureTeamDocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(AvaiableDocuments);
			AvaiableRegions = new ProcedureTeamDocumentRegionModelValueNodeCollectionValueNode();
			this.AddChildNode(AvaiableRegions);
			DocumentToAddTo = new ProcedureTeamDocumentModelValueNode();
			this.AddChildNode(DocumentToAddTo);
			MemberInEdition = new ProcedureTeamMemberModelValueNode();
			this.AddChildNode(MemberInEdition);
			ProcedureInstance = new StringValueNode();
			this.AddChildNode(ProcedureInstance);
			DossierUId = new StringValueNode();
			this.AddChildNode(DossierUId);
			OriginSides = new ProcedureOriginSideValueNodeCollection();
			this.AddChildNode(OriginSides);
			OriginSide = new StringValueNode();
			this.AddChildNode(OriginSide);
			UserHasFullPermission = new BooleanValueNode();
			this.AddChildNode(UserHasFullPermission);
			HaveAllUsersAccessDownloadAll = new BooleanValueNode();
			this.AddChildNode(HaveAllUsersAccessDownloadAll);
			UsersGroupInEdition = new UsersGroupModelValueNode();
			this.AddChildNode(UsersGroupInEdition);
			UsersGroups = new UsersGroupModelValueNodeCollectionValueNode();
			this.AddChildNode(UsersGroups);
			AvaiableUsersGroups = new UsersGroupModelValueNodeCollectionValueNode();
			this.AddChildNode(AvaiableUsersGroups);
			SelectedUsersGroups = new UsersGroupModelValueNodeCollectionValueNode();
			this.AddChildNode(SelectedUsersGroups);
			UsersGroupsToAddPageNumber = new Int32ValueNode();
			this.AddChildNode(UsersGroupsToAddPageNumber);
			SelectedUsersGroupRoles = new StringValueNodeCollection();
			this.AddChildNode(SelectedUsersGroupRoles);
			UserSearchText = new StringValueNode();
			this.AddChildNode(UserSearchText);
			UsersToAddSearchResult = new UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(UsersToAddSearchResult);
			SelectedUsers = new UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(SelectedUsers);
			SelectedUsersCodes = new StringValueNodeCollection();
			this.AddChildNode(SelectedUsersCodes);
			UsersToAddSearchCriteria = new UserRefSearchQueryQueryParametersModelValueNode();
			this.AddChildNode(UsersToAddSearchCriteria);
			UsersToAddStartIndex = new Int32ValueNode();
			this.AddChildNode(UsersToAddStartIndex);
			UsersToAddEndIndex = new Int32ValueNode();
			this.AddChildNode(UsersToAddEndIndex);
			UsersToAddPageNumber = new Int32ValueNode();
			this.AddChildNode(UsersToAddPageNumber);
			BUsToAddSearchCriteria = new GetBusinessUnitsByNameQueryParametersModelValueNode();
			this.AddChildNode(BUsToAddSearchCriteria);
			BUsToAddSearchResult = new GetBusinessUnitsByNameQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(BUsToAddSearchResult);
			SelectedBUs = new GetBusinessUnitsByNameQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(SelectedBUs);
			SelectedBUsUI = new StringValueNodeCollection();
			this.AddChildNode(SelectedBUsUI);
			AvaiableWorkflows = new GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(AvaiableWorkflows);
			AvailableWorkflowsInMemory = new GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(AvailableWorkflowsInMemory);
			CurrentHookName = new StringValueNode();
			this.AddChildNode(CurrentHookName);
			CurrentHookType = new StringValueNode();
			this.AddChildNode(CurrentHookType);
			WorkflowInEdition = new ApprovalWorkflowModelValueNode();
			this.AddChildNode(WorkflowInEdition);
			WorkflowToAddPageNumber = new Int32ValueNode();
			this.AddChildNode(WorkflowToAddPageNumber);
			WorkflowToAddStartIndex = new Int32ValueNode();
			this.AddChildNode(WorkflowToAddStartIndex);
			WorkflowToAddEndIndex = new Int32ValueNode();
			this.AddChildNode(WorkflowToAddEndIndex);
			TeamMemberDetailList = new GetTeamMembersDetailsByIdQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(TeamMemberDetailList);
			ProcedureProfileCatalogName = new StringValueNode();
			this.AddChildNode(ProcedureProfileCatalogName);
			CurrentPPI = new StringValueNode();
			this.AddChildNode(CurrentPPI);
			FromAPP = new BooleanValueNode();
			this.AddChildNode(FromAPP);
			SelectedUsersDocumentAccess = new StringValueNodeCollection();
			this.AddChildNode(SelectedUsersDocumentAccess);
			UsersDocumentAccessGridSortOrder = new StringValueNode();
			this.AddChildNode(UsersDocumentAccessGridSortOrder);
            // The validator is assigned after every child exists, so all nodes are in place
            // whenever it is used.
            this.Validator = new ProcedureProfileCatalogEditTeamModelValidator();

        }

        /// <summary>
        /// The getter tests the base flag first, then each child in the order they were created,
        /// and the OR stops at the first true. For example, if only
        /// UsersDocumentAccessGridSortOrder has changed, every earlier test returns false and the
        /// last one gives true. InitAction, the two perspectives and StepManager are not in this
        /// expression, so changing them leaves IsDirty false.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every field here must be non-null: a subclass that sets any node property to
                // null would make this getter throw NullReferenceException.
                return base.IsDirty||_currentTeam.IsDirty||_avaiableDocuments.IsDirty||_avaiableRegions.IsDirty||_documentToAddTo.IsDirty||_memberInEdition.IsDirty||_procedureInstance.IsDirty||_dossierUId.IsDirty||_originSides.IsDirty||_originSide.IsDirty||_userHasFullPermission.IsDirty||_haveAllUsersAccessDownloadAll.IsDirty||_usersGroupInEdition.IsDirty||_usersGroups.IsDirty||_avaiableUsersGroups.IsDirty||_selectedUsersGroups.IsDirty||_usersGroupsToAddPageNumber.IsDirty||_selectedUsersGroupRoles.IsDirty||_userSearchText.IsDirty||_usersToAddSearchResult.IsDirty||_selectedUsers.IsDirty||_selectedUsersCodes.IsDirty||_usersToAddSearchCriteria.IsDirty||_usersToAddStartIndex.IsDirty||_usersToAddEndIndex.IsDirty||_usersToAddPageNumber.IsDirty||_bUsToAddSearchCriteria.IsDirty||_bUsToAddSearchResult.IsDirty||_selectedBUs.IsDirty||_selectedBUsUI.IsDirty||_avaiableWorkflows.IsDirty||_availableWorkflowsInMemory.IsDirty||_currentHookName.IsDirty||_currentHookType.IsDirty||_workflowInEdition.IsDirty||_workflowToAddPageNumber.IsDirty||_workflowToAddStartIndex.IsDirty||_workflowToAddEndIndex.IsDirty||_teamMemberDetailList.IsDirty||_procedureProfileCatalogName.IsDirty||_currentPPI.IsDirty||_fromAPP.IsDirty||_selectedUsersDocumentAccess.IsDirty||_usersDocumentAccessGridSortOrder.IsDirty;
            }
        }

        /// <summary>
        /// When CurrentTeam has no value, nothing is marked required. When it does, its Name gets a
        /// required flag backed by a delegate that always returns true. A later call puts a new
        /// wrapper in place of the old one.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            if (CurrentTeam.HasValue)
            {
                // The wrapper holds a delegate rather than a fixed bool, so the flag is read by
                // calling the delegate; here it gives true on every call.
                CurrentTeam.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
        }
		
		
    }
}
