/*
 * Holds the shared state of the procedure workflow view as a tree node: each value the view needs
 * (team choice, dossier, task, user and business-unit lookups with their paging windows, and a set
 * of boolean flags) is a child value node owned by this model. The constructor stores the optional
 * init action and perspective, names the node, creates every child through its protected setter
 * and registers it with AddChildNode, and attaches the validator last. IsDirty then reports a
 * change if the base or any of these children reports one. InitAction and CurrentPerspective stay
 * plain enums, backed by nullable fields that fall back to defaults when nothing was given.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Models.Generated
{
    /// <summary>
    /// Generated partial class for wrapping the ProcedureWorkflowViewModel instance model.
    /// </summary>
    [Serializable]
    public abstract partial class ProcedureWorkflowViewModelGenerated : MVCInstanceModelBase
    {
        #region Private Fields

        /// <summary>
        /// Null until the constructor or the setter supplies a value; the InitAction getter fills
        /// it in with EditRequest on first read if it is still null.
        /// </summary>
        private ProcedureWorkflowViewInitActionEnum? _initAction;

        /// <summary>
        /// Each child node field below is assigned exactly once in the constructor and registered
        /// as a child there; IsDirty reads every one of them without a null check, so none may be
        /// left or set to null.
        /// </summary>
        private BooleanValueNode _isBuyerSide;
        private BooleanValueNode _canChangeTeam;
        /// <summary>
        /// Typed as a dossier value node rather than a concrete dossier model; the constructor
        /// creates it wrapping a null value, so code reading CurrentDossier must expect an empty
        /// dossier until one is assigned.
        /// </summary>
        private IDossierModelValueNode _currentDossier;
        private Int64ValueNode _selectedTeamId;
        private Int64ValueNode _currentTaskId;
        private BooleanValueNode _showTeamAlert;
        private StringValueNode _viewMode;
        private BooleanValueNode _usingTeams;
        /// <summary>
        /// The field and property name is used as it stands; renaming it would also change the
        /// public property that views and derived models bind to.
        /// </summary>
        private ProcedureTeamModelValueNodeCollectionValueNode _avaiableTeams;
        private StringValueNode _procedureProfileName;
        private StringValueNode _profileVersion;
        private StringValueNode _selectedRecipientType;
        private UserRefModelValueNodeCollectionValueNode _dummyLookup;
        private CompanyRefModelValueNodeCollectionValueNode _companies;
        private UserRefModelValueNodeCollectionValueNode _users;
        private Int32ValueNode _usersToAddStartIndex;
        private Int32ValueNode _usersToAddEndIndex;
        private Int32ValueNode _usersToAddPageNumber;
        private UserRefSearchMembersQueryParametersModelValueNode _ownerSearchParameters;
        private StringValueNodeCollection _companyUserCodes;
        private GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode _bUs;
        private Int32ValueNode _bUToAddStartIndex;
        private Int32ValueNode _bUToAddEndIndex;
        private Int32ValueNode _bUToAddPageNumber;
        private UsersGroupModelValueNodeCollectionValueNode _avaiableUsersGroups;
        private StringValueNode _currentWorkflowHookType;
        private BooleanValueNode _hasFixedSize;
        private BooleanValueNode _hasAccessToManageTeam;
        private BooleanValueNode _isEditable;
        private BooleanValueNode _isFenlalioConnect;
        private BooleanValueNode _isFromConnect;
		

        #endregion

        #region Public Properties

        /// <summary>
        /// The getter writes its default back: a model constructed with a null init action returns
        /// EditRequest on first read and keeps EditRequest in the field from then on, so HasValue
        /// is true afterwards.
        /// </summary>
        public ProcedureWorkflowViewInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = ProcedureWorkflowViewInitActionEnum.EditRequest;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
		
		
		/// <summary>
		/// Null means no perspective was chosen; unlike _initAction, this field is never filled in
		/// by its getter.
		/// </summary>
		private ProcedureWorkflowViewPerspectiveEnum? _enumCurrentPerspective = null;
		
		/// <summary>
		/// While the field is null, every read returns Default without storing it, so the field
		/// stays null until the setter or the constructor supplies a value.
		/// </summary>
		public ProcedureWorkflowViewPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return ProcedureWorkflowViewPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
		

        /// <summary>
        /// Every child property below is virtual with a protected setter, so a derived model can
        /// swap the node; the setter only stores the reference and does not call AddChildNode, so a
        /// node replaced after construction is not registered as a child by this code.
        /// </summary>
        public virtual BooleanValueNode IsBuyerSide
        {
            get
            {
                return this._isBuyerSide;
            }
            protected set
            {
                this._isBuyerSide = value;
            }
        }
         
        public virtual BooleanValueNode CanChangeTeam
        {
            get
            {
                return this._canChangeTeam;
            }
            protected set
            {
                this._canChangeTeam = value;
            }
        }
         
        /// <summary>
        /// Holds the dossier the view is working on; see the field note about the null-wrapping
        /// instance created by the constructor.
        /// </summary>
        public virtual IDossierModelValueNode CurrentDossier
        {
            get
            {
                return this._currentDossier;
            }
            protected set
            {
                this._currentDossier = value;
            }
        }
         
        /// <summary>
        /// SelectedTeamId and CurrentTaskId are 64-bit identifier nodes, unlike the 32-bit paging
        /// nodes further down.
        /// </summary>
        public virtual Int64ValueNode SelectedTeamId
        {
            get
            {
                return this._selectedTeamId;
            }
            protected set
            {
                this._selectedTeamId = value;
            }
        }
         
        public virtual Int64ValueNode CurrentTaskId
        {
            get
            {
                return this._currentTaskId;
            }
            protected set
            {
                this._currentTaskId = value;
            }
        }
         
        public virtual BooleanValueNode ShowTeamAlert
        {
            get
            {
                return this._showTeamAlert;
            }
            protected set
            {
                this._showTeamAlert = value;
            }
        }
         
        public virtual StringValueNode ViewMode
        {
            get
            {
                return this._viewMode;
            }
            protected set
            {
                this._viewMode = value;
            }
        }
         
        public virtual BooleanValueNode UsingTeams
        {
            get
            {
                return this._usingTeams;
            }
            protected set
            {
                this._usingTeams = value;
            }
        }
         
        /// <summary>
        /// Collection value node of procedure teams; UsingTeams, SelectedTeamId, CanChangeTeam and
        /// ShowTeamAlert sit alongside it as separate nodes, and this class itself never links
        /// their values.
        /// </summary>
        public virtual ProcedureTeamModelValueNodeCollectionValueNode AvaiableTeams
        {
            get
            {
                return this._avaiableTeams;
            }
            protected set
            {
                this._avaiableTeams = value;
            }
        }
         
        public virtual StringValueNode ProcedureProfileName
        {
            get
            {
                return this._procedureProfileName;
            }
            protected set
            {
                this._procedureProfileName = value;
            }
        }
         
        public virtual StringValueNode ProfileVersion
        {
            get
            {
                return this._profileVersion;
            }
            protected set
            {
                this._profileVersion = value;
            }
        }
         
        public virtual StringValueNode SelectedRecipientType
        {
            get
            {
                return this._selectedRecipientType;
            }
            protected set
            {
                this._selectedRecipientType = value;
            }
        }
         
        /// <summary>
        /// Uses the same collection node type as Users but is a separate instance with its own
        /// dirty state.
        /// </summary>
        public virtual UserRefModelValueNodeCollectionValueNode DummyLookup
        {
            get
            {
                return this._dummyLookup;
            }
            protected set
            {
                this._dummyLookup = value;
            }
        }
         
        public virtual CompanyRefModelValueNodeCollectionValueNode Companies
        {
            get
            {
                return this._companies;
            }
            protected set
            {
                this._companies = value;
            }
        }
         
        /// <summary>
        /// Users is paired with the three UsersToAdd nodes below, which store a start index, end
        /// index and page number; this class only holds those numbers and computes none of them.
        /// </summary>
        public virtual UserRefModelValueNodeCollectionValueNode Users
        {
            get
            {
                return this._users;
            }
            protected set
            {
                this._users = value;
            }
        }
         
        public virtual Int32ValueNode UsersToAddStartIndex
        {
            get
            {
                return this._usersToAddStartIndex;
            }
            protected set
            {
                this._usersToAddStartIndex = value;
            }
        }
         
        public virtual Int32ValueNode UsersToAddEndIndex
        {
            get
            {
                return this._usersToAddEndIndex;
            }
            protected set
            {
                this._usersToAddEndIndex = value;
            }
        }
         
        public virtual Int32ValueNode UsersToAddPageNumber
        {
            get
            {
                return this._usersToAddPageNumber;
            }
            protected set
            {
                this._usersToAddPageNumber = value;
            }
        }
         
        /// <summary>
        /// A single query-parameters node rather than a collection; it is created empty and
        /// registered like the other children.
        /// </summary>
        public virtual UserRefSearchMembersQueryParametersModelValueNode OwnerSearchParameters
        {
            get
            {
                return this._ownerSearchParameters;
            }
            protected set
            {
                this._ownerSearchParameters = value;
            }
        }
         
        /// <summary>
        /// A plain string node collection, not a collection value node like Users or Companies, yet
        /// it is still added as a child and checked by IsDirty.
        /// </summary>
        public virtual StringValueNodeCollection CompanyUserCodes
        {
            get
            {
                return this._companyUserCodes;
            }
            protected set
            {
                this._companyUserCodes = value;
            }
        }
         
        /// <summary>
        /// Business-unit lookup results, paired with the three BUToAdd paging nodes below in the
        /// same way Users is paired with the UsersToAdd nodes.
        /// </summary>
        public virtual GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode BUs
        {
            get
            {
                return this._bUs;
            }
            protected set
            {
                this._bUs = value;
            }
        }
         
        public virtual Int32ValueNode BUToAddStartIndex
        {
            get
            {
                return this._bUToAddStartIndex;
            }
            protected set
            {
                this._bUToAddStartIndex = value;
            }
        }
         
        public virtual Int32ValueNode BUToAddEndIndex
        {
            get
            {
                return this._bUToAddEndIndex;
            }
            protected set
            {
                this._bUToAddEndIndex = value;
            }
        }
         
        public virtual Int32ValueNode BUToAddPageNumber
        {
            get
            {
                return this._bUToAddPageNumber;
            }
            protected set
            {
                this._bUToAddPageNumber = value;
            }
        }
         
        /// <summary>
        /// The name is used as it stands; like AvaiableTeams it holds a collection value node
        /// created empty in the constructor.
        /// </summary>
        public virtual UsersGroupModelValueNodeCollectionValueNode AvaiableUsersGroups
        {
            get
            {
                return this._avaiableUsersGroups;
            }
            protected set
            {
                this._avaiableUsersGroups = value;
            }
        }
         
        public virtual StringValueNode CurrentWorkflowHookType
        {
            get
            {
                return this._currentWorkflowHookType;
            }
            protected set
            {
                this._currentWorkflowHookType = value;
            }
        }
         
        /// <summary>
        /// The boolean flag nodes from here down are independent children; no code in this class
        /// derives one from another.
        /// </summary>
        public virtual BooleanValueNode HasFixedSize
        {
            get
            {
                return this._hasFixedSize;
            }
            protected set
            {
                this._hasFixedSize = value;
            }
        }
         
        public virtual BooleanValueNode HasAccessToManageTeam
        {
            get
            {
                return this._hasAccessToManageTeam;
            }
            protected set
            {
                this._hasAccessToManageTeam = value;
            }
        }
         
        public virtual BooleanValueNode IsEditable
        {
            get
            {
                return this._isEditable;
            }
            protected set
            {
                this._isEditable = value;
            }
        }
         
        public virtual BooleanValueNode IsFenlalioConnect
        {
            get
            {
                return this._isFenlalioConnect;
            }
            protected set
            {
                this._isFenlalioConnect = value;
            }
        }
         
        public virtual BooleanValueNode IsFromConnect
        {
            get
            {
                return this._isFromConnect;
            }
            protected set
            {
                this._isFromConnect = value;
            }
        }

		/// <summary>
		/// Combines the base flag with the IsDirty of every child field using short-circuit OR, so
		/// evaluation stops at the first dirty node; a child that is null would throw
		/// NullReferenceException here, and a new child field must be added both to the constructor
		/// and to this expression or its changes will not be reported.
		/// </summary>
		public override bool IsDirty
		{
			//If any child node is dirty, then this one is also dirty by default!
			get { return base.IsDirty || this._isBuyerSide.IsDirty || this._canChangeTeam.IsDirty || this._currentDossier.IsDirty || this._selectedTeamId.IsDirty || this._currentTaskId.IsDirty || this._showTeamAlert.IsDirty || this._viewMode.IsDirty || this._usingTeams.IsDirty || this._avaiableTeams.IsDirty || this._procedureProfileName.IsDirty || this._profileVersion.IsDirty || this._selectedRecipientType.IsDirty || this._dummyLookup.IsDirty || this._companies.IsDirty || this._users.IsDirty || this._usersToAddStartIndex.IsDirty || this._usersToAddEndIndex.IsDirty || this._usersToAddPageNumber.IsDirty || this._ownerSearchParameters.IsDirty || this._companyUserCodes.IsDirty || this._bUs.IsDirty || this._bUToAddStartIndex.IsDirty || this._bUToAddEndIndex.IsDirty || this._bUToAddPageNumber.IsDirty || this._avaiableUsersGroups.IsDirty || this._currentWorkflowHookType.IsDirty || this._hasFixedSize.IsDirty || this._hasAccessToManageTeam.IsDirty || this._isEditable.IsDirty || this._isFenlalioConnect.IsDirty || this._isFromConnect.IsDirty; }
		}

        #endregion

		
        #region Constructors
		
		/// <summary>
		/// Order matters: the init values are stored first, then the node identity, then each child
		/// is created and immediately registered, and the validator is attached only after all
		/// children exist; derived models such as the dossier view model run this same sequence
		/// through their base call.
		/// </summary>
		public ProcedureWorkflowViewModelGenerated(ProcedureWorkflowViewInitActionEnum? initAction, ProcedureWorkflowViewPerspectiveEnum? initPerspective)
        {
			// The nullable arguments are stored unchanged; defaults are applied later by the
			// getters, so passing null for both is valid.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
            // The name is fixed, so a derived model built through this constructor carries the
            // same node name unless it changes NodeId afterwards.
            this.NodeId = new NodeIdentifier() { Name = "ProcedureWorkflowViewModel", Owner = this };

            // instantiate fileds
            IsBuyerSide = new BooleanValueNode();
            // add child value nodes to this element
            this.AddChildNode(IsBuyerSide);
            // instantiate fileds
            CanChangeTeam = new BooleanValueNode();
            // add child value nodes to this element
            this.AddChildNode(CanChangeTeam);
            // instantiate fileds
            CurrentDossier = new IDossierModelValueNode(null);
            // add child value nodes to this element
            this.AddChildNode(CurrentDossier);
            // instantiate fileds
            SelectedTeamId = new Int64ValueNode();
            // add child value nodes to this element
            this.AddChildNode(SelectedTeamId);
            // instantiate fileds
            CurrentTaskId = new Int64ValueNode();
            // add child value nodes to this element
            this.AddChildNode(CurrentTaskId);
            // instantiate fileds
            ShowTeamAlert = new BooleanValueNode();
            // add child value nodes to this element
            this.AddChildNode(ShowTeamAlert);
            // instantiate fileds
            ViewMode = new StringValueNode();
            // add child value nodes to this element
            this.AddChildNode(ViewMode);
            // instantiate fileds
            UsingTeams = new BooleanValueNode();
            // add child value nodes to this element
            this.AddChildNode(UsingTeams);
            // instantiate fileds
            AvaiableTeams = new ProcedureTeamModelValueNodeCollectionValueNode();
            // add child value nodes to this element
            this.AddChildNode(AvaiableTeams);
            // instantiate fileds
            ProcedureProfileName = new StringValueNode();
            // add child value nodes to this element
            this.AddChildNode(ProcedureProfileName);
            // instantiate fileds
            ProfileVersion = new StringValueNode();
            // add child value nodes to this element
            this.AddChildNode(ProfileVersion);
            // instantiate fileds
            SelectedRecipientType = new StringValueNode();
            // add child value nodes to this element
            this.AddChildNode(SelectedRecipientType);
            // instantiate fileds
            DummyLookup = new UserRefModelValueNodeCollectionValueNode();
            // add child value nodes to this element
            this.AddChildNode(DummyLookup);
            // instantiate fileds
            Companies = new CompanyRefModelValueNodeCollectionValueNode();
            // add child value nodes to this element
            this.AddChildNode(Companies);
            // instantiate fileds
            Users = new UserRefModelValueNodeCollectionValueNode();
            // add child value nodes to this element
            this.AddChildNode(Users);
            // instantiate fileds
            UsersToAddStartIndex = new Int32ValueNode();
            // add child value nodes to this element
            this.AddChildNode(UsersToAddStartIndex);
            // instantiate fileds
            UsersToAddEndIndex = new Int32ValueNode();
            // add child value nodes to this element
            this.AddChildNode(UsersToAddEndIndex);
            // instantiate fileds
            UsersToAddPageNumber = new Int32ValueNode();
            // add child value nodes to this element
            this.AddChildNode(UsersToAddPageNumber);
            // instantiate fileds
            OwnerSearchParameters = new UserRefSearchMembersQueryParametersModelValueNode();
            // add child value nodes to this element
            this.AddChildNode(OwnerSearchParameters);
            // instantiate fileds
            CompanyUserCodes = new StringValueNodeCollection();
            // add child value nodes to this element
            this.AddChildNode(CompanyUserCodes);
            // instantiate fileds
            BUs = new GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
            // add child value nodes to this element
            this.AddChildNode(BUs);
            // instantiate fileds
            BUToAddStartIndex = new Int32ValueNode();
            // add child value nodes to this element
            this.AddChildNode(BUToAddStartIndex);
            // instantiate fileds
            BUToAddEndIndex = new Int32ValueNode();
            // add child value nodes to this element
            this.AddChildNode(BUToAddEndIndex);
            // instantiate fileds
            BUToAddPageNumber = new Int32ValueNode();
            // add child value nodes to this element
            this.AddChildNode(BUToAddPageNumber);
            // instantiate fileds
            AvaiableUsersGroups = new UsersGroupModelValueNodeCollectionValueNode();
            // add child value nodes to this element
            this.AddChildNode(AvaiableUsersGroups);
            // instantiate fileds
            CurrentWorkflowHookType = new StringValueNode();
            // add child value nodes to this element
            this.AddChildNode(CurrentWorkflowHookType);
            // instantiate fileds
            HasFixedSize = new BooleanValueNode();
            // add child value nodes to this element
            this.AddChildNode(HasFixedSize);
            // instantiate fileds
            HasAccessToManageTeam = new BooleanValueNode();
            // add child value nodes to this element
            this.AddChildNode(HasAccessToManageTeam);
            // instantiate fileds
            IsEditable = new BooleanValueNode();
            // add child value nodes to this element
            this.AddChildNode(IsEditable);
            // instantiate fileds
            IsFenlalioConnect = new BooleanValueNode();
            // add child value nodes to this element
            this.AddChildNode(IsFenlalioConnect);
            // instantiate fileds
            IsFromConnect = new BooleanValueNode();
            // add child value nodes to this element
            this.AddChildNode(IsFromConnect);
            // Any derived model built through this constructor starts with this validator too,
            // since it is assigned here unconditionally.
            this.Validator = new ProcedureWorkflowViewModelValidator();
        }
		#endregion
    }

	/// <summary>
    /// Generated partial class for wrapping the ProcedureWorkflowViewModelValidator instance model validator.
    /// Contains the validation rules for the mvc wrapper model.
    /// </summary>
	[Serializable]
	public abstract partial class ProcedureWorkflowViewModelValidatorGenerated : NodeValidator<ProcedureWorkflowViewModel>
	{
		/// <summary>
		/// Always reports valid, even for a null node, unlike the dossier view model validator,
		/// which requires the node to be non-null.
		/// </summary>
		override protected bool OnValidate(ProcedureWorkflowViewModel node)
        {
            bool isValid = true;

            return isValid;
        }
	}
}
