/*
 * Defines the generated base of a workflow view model as a tree of value nodes, together with
 * matching validator, value-node and collection bases. The constructor stores the two nullable
 * start-up choices, names the node, creates every child value node, registers each one through
 * AddChildNode and attaches a validator. Two enum properties resolve defaults when they are read.
 * IsDirty combines the base flag with the dirty flag of every child node created in the
 * constructor. The validator base accepts every node, and the remaining bases add nothing beyond
 * constructors or generic arguments.
 */
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Currency;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Workflow.Models.Generated
{
    /// <summary>
    /// Abstract, so it is only built through a derived class such as the concrete view model.
    /// Because it is marked serializable, every field below, nodes included, is part of its
    /// serialized state.
    /// </summary>
    [Serializable()]
    public abstract class AnnualPurchasingPlanWorkflowViewModelGenerated: MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no perspective has been chosen. The constructor argument or the setter fills
        /// it, and the getter never writes it.
        /// </summary>
        private AnnualPurchasingPlanWorkflowViewPerspectiveEnum? _enumCurrentPerspective = default(AnnualPurchasingPlanWorkflowViewPerspectiveEnum?);
        /// <summary>
        /// Null until the constructor receives a value, the setter runs, or the InitAction getter
        /// fills in its default.
        /// </summary>
        private AnnualPurchasingPlanWorkflowViewInitActionEnum? _initAction = default(AnnualPurchasingPlanWorkflowViewInitActionEnum?);
        
        /// <summary>
        /// Initial parameters when the workflow view is opened
        /// </summary>
        public AnnualPurchasingPlanWorkflowViewInitActionEnum InitAction
        {
            // Lazily fixes the default: when the field is null the getter writes EditRequest into
            // it, so the value is stored on the first read. Example: constructed with null, the
            // first read sets the field and returns EditRequest, and later reads find HasValue
            // true and skip the branch.
            get
            {
                if(!_initAction.HasValue)
                {
                    _initAction = AnnualPurchasingPlanWorkflowViewInitActionEnum.EditRequest;
                }
                return _initAction.Value;
            }
            // Takes a non-nullable enum, so once this setter runs the field cannot return to null
            // through this property.
            set
            {
                _initAction = value;
            }
        }
        
        /// <summary>
        /// What part of the view is active
        /// </summary>
        public AnnualPurchasingPlanWorkflowViewPerspectiveEnum CurrentPerspective 
        {
            // Unlike InitAction, the default is returned but not stored. Constructed with null,
            // every read returns Default while the field stays null until the setter runs.
            get
            {
                if(!_enumCurrentPerspective.HasValue)
                {
                    return AnnualPurchasingPlanWorkflowViewPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set 
            {
                _enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Node backing fields are filled once in the constructor. IsDirty reads these fields
        /// directly rather than the virtual properties, so an overriding getter does not change the
        /// dirty result.
        /// </summary>
        private BooleanValueNode _canChangeTeam;
        /// <summary>
        /// Virtual with a protected setter, so only this class hierarchy can swap the node. The
        /// setter only replaces the field and does not call AddChildNode, so a replacement node is
        /// checked by IsDirty but is not registered as a child here.
        /// </summary>
        public virtual BooleanValueNode CanChangeTeam
        {
            get
            {
                return _canChangeTeam;
            }
            protected set
            {
                _canChangeTeam = value;
            }
        }

        private AnnualPurchasingPlanModelValueNode _currentAnnualPurchasingPlan;
        /// <summary>
        /// A nested model node rather than a scalar; its own IsDirty answer counts toward this
        /// model's IsDirty like any scalar node.
        /// </summary>
        public virtual AnnualPurchasingPlanModelValueNode CurrentAnnualPurchasingPlan
        {
            get
            {
                return _currentAnnualPurchasingPlan;
            }
            protected set
            {
                _currentAnnualPurchasingPlan = value;
            }
        }

        private Int64ValueNode _selectedTeamId;
        public virtual Int64ValueNode SelectedTeamId
        {
            get
            {
                return _selectedTeamId;
            }
            protected set
            {
                _selectedTeamId = value;
            }
        }

        private ProcedureTeamModelValueNode _team;
        public virtual ProcedureTeamModelValueNode Team
        {
            get
            {
                return _team;
            }
            protected set
            {
                _team = value;
            }
        }

        private Int64ValueNode _currentTaskId;
        public virtual Int64ValueNode CurrentTaskId
        {
            get
            {
                return _currentTaskId;
            }
            protected set
            {
                _currentTaskId = value;
            }
        }

        private BooleanValueNode _showTeamAlert;
        public virtual BooleanValueNode ShowTeamAlert
        {
            get
            {
                return _showTeamAlert;
            }
            protected set
            {
                _showTeamAlert = value;
            }
        }

        private StringValueNode _viewMode;
        public virtual StringValueNode ViewMode
        {
            get
            {
                return _viewMode;
            }
            protected set
            {
                _viewMode = value;
            }
        }

        private BooleanValueNode _usingTeams;
        public virtual BooleanValueNode UsingTeams
        {
            get
            {
                return _usingTeams;
            }
            protected set
            {
                _usingTeams = value;
            }
        }

        private ProcedureTeamModelValueNodeCollectionValueNode _availableTeams;
        /// <summary>
        /// A collection node, created empty in the constructor and treated the same as the scalar
        /// nodes for registration and dirty checks.
        /// </summary>
        public virtual ProcedureTeamModelValueNodeCollectionValueNode AvailableTeams
        {
            get
            {
                return _availableTeams;
            }
            protected set
            {
                _availableTeams = value;
            }
        }

        private StringValueNode _procedureProfileName;
        public virtual StringValueNode ProcedureProfileName
        {
            get
            {
                return _procedureProfileName;
            }
            protected set
            {
                _procedureProfileName = value;
            }
        }

        private StringValueNode _profileVersion;
        public virtual StringValueNode ProfileVersion
        {
            get
            {
                return _profileVersion;
            }
            protected set
            {
                _profileVersion = value;
            }
        }

        private StringValueNode _selectedRecipientType;
        public virtual StringValueNode SelectedRecipientType
        {
            get
            {
                return _selectedRecipientType;
            }
            protected set
            {
                _selectedRecipientType = value;
            }
        }

        private UserRefModelValueNodeCollectionValueNode _dummyLookup;
        public virtual UserRefModelValueNodeCollectionValueNode DummyLookup
        {
            get
            {
                return _dummyLookup;
            }
            protected set
            {
                _dummyLookup = value;
            }
        }

        private CompanyRefModelValueNodeCollectionValueNode _companies;
        public virtual CompanyRefModelValueNodeCollectionValueNode Companies
        {
            get
            {
                return _companies;
            }
            protected set
            {
                _companies = value;
            }
        }

        private UserRefModelValueNodeCollectionValueNode _users;
        public virtual UserRefModelValueNodeCollectionValueNode Users
        {
            get
            {
                return _users;
            }
            protected set
            {
                _users = value;
            }
        }

        /// <summary>
        /// Start index, end index and page number for users are three separate Int32 nodes; nothing
        /// in this class ties them to each other or to Users.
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

        private UserRefSearchMembersQueryParametersModelValueNode _ownerSearchParameters;
        public virtual UserRefSearchMembersQueryParametersModelValueNode OwnerSearchParameters
        {
            get
            {
                return _ownerSearchParameters;
            }
            protected set
            {
                _ownerSearchParameters = value;
            }
        }

        private StringValueNodeCollection _companyUserCodes;
        /// <summary>
        /// Unlike the other collections here, its type is a plain StringValueNodeCollection. It is
        /// still created, registered through AddChildNode and included in IsDirty.
        /// </summary>
        public virtual StringValueNodeCollection CompanyUserCodes
        {
            get
            {
                return _companyUserCodes;
            }
            protected set
            {
                _companyUserCodes = value;
            }
        }

        private GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode _bUs;
        public virtual GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode BUs
        {
            get
            {
                return _bUs;
            }
            protected set
            {
                _bUs = value;
            }
        }

        /// <summary>
        /// Same three-node pattern as the users paging nodes, and within this class it is kept
        /// independent of BUs.
        /// </summary>
        private Int32ValueNode _bUToAddStartIndex;
        public virtual Int32ValueNode BUToAddStartIndex
        {
            get
            {
                return _bUToAddStartIndex;
            }
            protected set
            {
                _bUToAddStartIndex = value;
            }
        }

        private Int32ValueNode _bUToAddEndIndex;
        public virtual Int32ValueNode BUToAddEndIndex
        {
            get
            {
                return _bUToAddEndIndex;
            }
            protected set
            {
                _bUToAddEndIndex = value;
            }
        }

        private Int32ValueNode _bUToAddPageNumber;
        public virtual Int32ValueNode BUToAddPageNumber
        {
            get
            {
                return _bUToAddPageNumber;
            }
            protected set
            {
                _bUToAddPageNumber = value;
            }
        }

        private UsersGroupModelValueNodeCollectionValueNode _availableUsersGroups;
        public virtual UsersGroupModelValueNodeCollectionValueNode AvailableUsersGroups
        {
            get
            {
                return _availableUsersGroups;
            }
            protected set
            {
                _availableUsersGroups = value;
            }
        }

        private StringValueNode _currentWorkflowHookType;
        public virtual StringValueNode CurrentWorkflowHookType
        {
            get
            {
                return _currentWorkflowHookType;
            }
            protected set
            {
                _currentWorkflowHookType = value;
            }
        }

        private BooleanValueNode _hasFixedSize;
        public virtual BooleanValueNode HasFixedSize
        {
            get
            {
                return _hasFixedSize;
            }
            protected set
            {
                _hasFixedSize = value;
            }
        }

        private BooleanValueNode _hasAccessToManageTeam;
        public virtual BooleanValueNode HasAccessToManageTeam
        {
            get
            {
                return _hasAccessToManageTeam;
            }
            protected set
            {
                _hasAccessToManageTeam = value;
            }
        }

        private BooleanValueNode _isEditable;
        public virtual BooleanValueNode IsEditable
        {
            get
            {
                return _isEditable;
            }
            protected set
            {
                _isEditable = value;
            }
        }

        private BooleanValueNode _isFenlalioConnect;
        public virtual BooleanValueNode IsFenlalioConnect
        {
            get
            {
                return _isFenlalioConnect;
            }
            protected set
            {
                _isFenlalioConnect = value;
            }
        }

        /// <summary>
        /// The last node that is created, registered and checked in IsDirty; new nodes follow it in
        /// all three places.
        /// </summary>
        private StringValueNode _userToSearch;
        public virtual StringValueNode UserToSearch
        {
            get
            {
                return _userToSearch;
            }
            protected set
            {
                _userToSearch = value;
            }
        }

        /// <summary>
        /// True when the base reports changes or when any child node created in the constructor
        /// does. Example: if only UserToSearch changed, every earlier operand is evaluated as false
        /// before the last one yields true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty operand, and each operand dereferences its
                // field, so every field must stay non-null. A derived class that sets one to null
                // makes this getter throw when the chain reaches it. A new node needs its own term
                // here, or its edits are not reported.
                return base.IsDirty || 
                    _canChangeTeam.IsDirty || 
                    _currentAnnualPurchasingPlan.IsDirty || 
                    _selectedTeamId.IsDirty || 
                    _team.IsDirty || 
                    _currentTaskId.IsDirty || 
                    _showTeamAlert.IsDirty || 
                    _viewMode.IsDirty || 
                    _usingTeams.IsDirty || 
                    _availableTeams.IsDirty || 
                    _procedureProfileName.IsDirty || 
                    _profileVersion.IsDirty || 
                    _selectedRecipientType.IsDirty || 
                    _dummyLookup.IsDirty || 
                    _companies.IsDirty || 
                    _users.IsDirty || 
                    _usersToAddStartIndex.IsDirty || 
                    _usersToAddEndIndex.IsDirty || 
                    _usersToAddPageNumber.IsDirty || 
                    _ownerSearchParameters.IsDirty || 
                    _companyUserCodes.IsDirty || 
                    _bUs.IsDirty || 
                    _bUToAddStartIndex.IsDirty || 
                    _bUToAddEndIndex.IsDirty || 
                    _bUToAddPageNumber.IsDirty || 
                    _availableUsersGroups.IsDirty || 
                    _currentWorkflowHookType.IsDirty || 
                    _hasFixedSize.IsDirty || 
                    _hasAccessToManageTeam.IsDirty || 
                    _isEditable.IsDirty || 
                    _isFenlalioConnect.IsDirty || 
                    _userToSearch.IsDirty;
            }
        }
        
        /// <summary>
        /// Builds the full node tree in a fixed order: start-up values, node identity, children,
        /// then validator. Adding a child property means adding a field, a property, a
        /// create-and-register pair here and an IsDirty term. Leaving out the pair leaves the field
        /// null, so IsDirty throws.
        /// </summary>
        public AnnualPurchasingPlanWorkflowViewModelGenerated(
            AnnualPurchasingPlanWorkflowViewInitActionEnum? initAction, 
            AnnualPurchasingPlanWorkflowViewPerspectiveEnum? initPerspective)
            {
            // Null arguments are stored as they are; the InitAction and CurrentPerspective getters
            // supply EditRequest and Default for them.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Names the node with a fixed string and points Owner back at this instance; derived
            // classes keep the same name.
            NodeId = new NodeIdentifier()
            {
                Name = "AnnualPurchasingPlanWorkflowViewModel",
                Owner = this
            };

            // These assignments go through the virtual properties, so an override in a derived
            // class runs here, before the derived constructor body has executed.
            CanChangeTeam = new BooleanValueNode();
            // Each node is registered straight after it is created, so children are added in this
            // listed order.
            AddChildNode(CanChangeTeam);
            CurrentAnnualPurchasingPlan = new AnnualPurchasingPlanModelValueNode();
            AddChildNode(CurrentAnnualPurchasingPlan);
            SelectedTeamId = new Int64ValueNode();
            AddChildNode(SelectedTeamId);
            Team = new ProcedureTeamModelValueNode();
            AddChildNode(Team);
            CurrentTaskId = new Int64ValueNode();
            AddChildNode(CurrentTaskId);
            ShowTeamAlert = new BooleanValueNode();
            AddChildNode(ShowTeamAlert);
            ViewMode = new StringValueNode();
            AddChildNode(ViewMode);
            UsingTeams = new BooleanValueNode();
            AddChildNode(UsingTeams);
            AvailableTeams = new ProcedureTeamModelValueNodeCollectionValueNode();
            AddChildNode(AvailableTeams);
            ProcedureProfileName = new StringValueNode();
            AddChildNode(ProcedureProfileName);
            ProfileVersion = new StringValueNode();
            AddChildNode(ProfileVersion);
            SelectedRecipientType = new StringValueNode();
            AddChildNode(SelectedRecipientType);
            DummyLookup = new UserRefModelValueNodeCollectionValueNode();
            AddChildNode(DummyLookup);
            Companies = new CompanyRefModelValueNodeCollectionValueNode();
            AddChildNode(Companies);
            Users = new UserRefModelValueNodeCollectionValueNode();
            AddChildNode(Users);
            UsersToAddStartIndex = new Int32ValueNode();
            AddChildNode(UsersToAddStartIndex);
            UsersToAddEndIndex = new Int32ValueNode();
            AddChildNode(UsersToAddEndIndex);
            UsersToAddPageNumber = new Int32ValueNode();
            AddChildNode(UsersToAddPageNumber);
            OwnerSearchParameters = new UserRefSearchMembersQueryParametersModelValueNode();
            AddChildNode(OwnerSearchParameters);
            CompanyUserCodes = new StringValueNodeCollection();
            AddChildNode(CompanyUserCodes);
            BUs = new GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(BUs);
            BUToAddStartIndex = new Int32ValueNode();
            AddChildNode(BUToAddStartIndex);
            BUToAddEndIndex = new Int32ValueNode();
            AddChildNode(BUToAddEndIndex);
            BUToAddPageNumber = new Int32ValueNode();
            AddChildNode(BUToAddPageNumber);
            AvailableUsersGroups = new UsersGroupModelValueNodeCollectionValueNode();
            AddChildNode(AvailableUsersGroups);
            CurrentWorkflowHookType = new StringValueNode();
            AddChildNode(CurrentWorkflowHookType);
            HasFixedSize = new BooleanValueNode();
            AddChildNode(HasFixedSize);
            HasAccessToManageTeam = new BooleanValueNode();
            AddChildNode(HasAccessToManageTeam);
            IsEditable = new BooleanValueNode();
            AddChildNode(IsEditable);
            IsFenlalioConnect = new BooleanValueNode();
            AddChildNode(IsFenlalioConnect);
            UserToSearch = new StringValueNode();
            AddChildNode(UserToSearch);
            
            // Assigned last, after every child node exists.
            Validator = new AnnualPurchasingPlanWorkflowViewModelValidator();
        }
    }
    
    /// <summary>
    /// OnValidate starts and ends with retVal true, so this base accepts every node; a derived
    /// validator can override it to add checks.
    /// </summary>
    [Serializable()]
    public abstract class AnnualPurchasingPlanWorkflowViewModelValidatorGenerated : NodeValidator<AnnualPurchasingPlanWorkflowViewModel>
    {
        protected override bool OnValidate(AnnualPurchasingPlanWorkflowViewModel node)
        {
            bool retVal = true;
            
            return retVal;
        }
    }
    
    /// <summary>
    /// Wraps the view model as a single value node; both constructors only forward to
    /// MVCModelValueNodeBase.
    /// </summary>
    [Serializable()]
    public abstract class AnnualPurchasingPlanWorkflowViewModelValueNodeGenerated : MVCModelValueNodeBase<AnnualPurchasingPlanWorkflowViewModel>
    {
        public AnnualPurchasingPlanWorkflowViewModelValueNodeGenerated() { }
        public AnnualPurchasingPlanWorkflowViewModelValueNodeGenerated(AnnualPurchasingPlanWorkflowViewModel value) : base(value) { }
    }
    
    /// <summary>
    /// Adds no members; everything comes from NodeBase closed over the view model type.
    /// </summary>
    [Serializable()]
    public abstract class AnnualPurchasingPlanWorkflowViewModelCollectionGenerated : NodeBase<AnnualPurchasingPlanWorkflowViewModel>
    {
    }
    
    /// <summary>
    /// Pairs the value-node wrapper type with the model type it holds as the generic arguments of
    /// MVCModelValueNodeCollectionBase, and adds no members.
    /// </summary>
    [Serializable()]
    public abstract class AnnualPurchasingPlanWorkflowViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AnnualPurchasingPlanWorkflowViewModelValueNode,AnnualPurchasingPlanWorkflowViewModel>
    {

    }
}
