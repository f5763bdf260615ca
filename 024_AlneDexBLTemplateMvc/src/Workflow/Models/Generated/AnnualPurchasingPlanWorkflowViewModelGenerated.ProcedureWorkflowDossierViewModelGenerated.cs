using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Companies.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.References.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Models.Generated
{

    /// <summary>
    /// ViewModel object for ProcedureWorkflowDossierViewModel
    /// </summary>
    [Serializable]
    public abstract class ProcedureWorkflowDossierViewModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// The initial action.
        /// </summary>
        private ProcedureWorkflowDossierViewInitActionEnum? _initAction;

        /// <summary>
        /// The view perspective.
        /// </summary>
        private ProcedureWorkflowDossierViewPerspectiveEnum? _enumCurrentPerspective;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcedureWorkflowDossierViewModel" /> class.
        /// </summary>
        /// <param name="initAction">Initial action type enum.</param>
        /// <param name="initPerspective">View perspective type enum.</param>
        public ProcedureWorkflowDossierViewModelGenerated(ProcedureWorkflowDossierViewInitActionEnum? initAction, ProcedureWorkflowDossierViewPerspectiveEnum? initPerspective)
        {
            // Both values may be null; the property getters supply the defaults, so the
            // constructor does no defaulting of its own.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

			{
				// The node identifier is set before any child node is added, so each child is
				// attached to a parent that already has its name and owner.
				NodeIdentifier tmpNodeIdentifier = new NodeIdentifier();
				tmpNodeIdentifier.Name = "ProcedureWorkflowDossierViewModel";
				tmpNodeIdentifier.Owner = this;
				this.NodeId = tmpNodeIdentifier;
			}
            
          #region Model variable declarations
         
        
		// Each value node is created and then registered with AddChildNode in declaration order; a
		// node created here but not registered would still be reachable through its property but
		// would not be part of this node's children.
		this.CanChangeTeam = new BooleanValueNode();
        
        this.AddChildNode(CanChangeTeam );
        
        
        
		// The dossier node starts with a null value and is filled in later by whoever loads the
		// dossier.
		this.CurrentDossier = new AlneDex.Mvc.Marketplace.Tendering.Models.IDossierModelValueNode(null);
        
        this.AddChildNode(CurrentDossier );
        
        
        
		// Numeric nodes start without an assigned identifier; callers set the team and task ids
		// after construction.
		this.SelectedTeamId = new Int64ValueNode();
        
        this.AddChildNode(SelectedTeamId );
        
        
        
		this.DossierTeam = new ProcedureTeamModelValueNode();
        
        this.AddChildNode(DossierTeam );
        
        
        
		this.CurrentTaskId = new Int64ValueNode();
        
        this.AddChildNode(CurrentTaskId );
        
        
        
		this.ShowTeamAlert = new BooleanValueNode();
        
        this.AddChildNode(ShowTeamAlert );
        
        
        
		this.ViewMode = new StringValueNode();
        
        this.AddChildNode(ViewMode );
        
        
        
		this.UsingTeams = new BooleanValueNode();
        
        this.AddChildNode(UsingTeams );
        
        
        
		this.AvaiableTeams = new ProcedureTeamModelValueNodeCollectionValueNode();
        
        this.AddChildNode(AvaiableTeams );
        
        
        
		this.ProcedureProfileName = new StringValueNode();
        
        this.AddChildNode(ProcedureProfileName );
        
        
        
		this.ProfileVersion = new StringValueNode();
        
        this.AddChildNode(ProfileVersion );
        
        
        
		this.SelectedRecipientType = new StringValueNode();
        
        this.AddChildNode(SelectedRecipientType );
        
        
        
		this.DummyLookup = new UserRefModelValueNodeCollectionValueNode();
        
        this.AddChildNode(DummyLookup );
        
        
        
		this.Companies = new CompanyRefModelValueNodeCollectionValueNode();
        
        this.AddChildNode(Companies );
        
        
        
		this.Users = new UserRefModelValueNodeCollectionValueNode();
        
        this.AddChildNode(Users );
        
        
        
		// The Users page bounds and page number are three separate nodes; no rule here ties the
		// start index, end index and page number together, so keeping them consistent is the
		// caller's job.
		this.UsersToAddStartIndex = new Int32ValueNode();
        
        this.AddChildNode(UsersToAddStartIndex );
        
        
        
		this.UsersToAddEndIndex = new Int32ValueNode();
        
        this.AddChildNode(UsersToAddEndIndex );
        
        
        
		this.UsersToAddPageNumber = new Int32ValueNode();
        
        this.AddChildNode(UsersToAddPageNumber );
        
        
        
		this.OwnerSearchParameters = new UserRefSearchMembersQueryParametersModelValueNode();
        
        this.AddChildNode(OwnerSearchParameters );
        
        
        
		this.CompanyUserCodes = new StringValueNodeCollection();
        
        this.AddChildNode(CompanyUserCodes );
        
        
        
		this.BUs = new GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
        
        this.AddChildNode(BUs );
        
        
        
		// The business unit paging nodes follow the same three-node pattern as the Users paging,
		// with the same lack of a shared rule.
		this.BUToAddStartIndex = new Int32ValueNode();
        
        this.AddChildNode(BUToAddStartIndex );
        
        
        
		this.BUToAddEndIndex = new Int32ValueNode();
        
        this.AddChildNode(BUToAddEndIndex );
        
        
        
		this.BUToAddPageNumber = new Int32ValueNode();
        
        this.AddChildNode(BUToAddPageNumber );
        
        
        
		this.AvaiableUsersGroups = new UsersGroupModelValueNodeCollectionValueNode();
        
        this.AddChildNode(AvaiableUsersGroups );
        
        
        
		this.CurrentWorkflowHookType = new StringValueNode();
        
        this.AddChildNode(CurrentWorkflowHookType );
        
        
        
		this.HasFixedSize = new BooleanValueNode();
        
        this.AddChildNode(HasFixedSize );
        
        
        
		this.HasAccessToManageTeam = new BooleanValueNode();
        
        this.AddChildNode(HasAccessToManageTeam );
        
        
        
		this.IsEditable = new BooleanValueNode();
        
        this.AddChildNode(IsEditable );
        
        
        
		this.IsFenlalioConnect = new BooleanValueNode();
        
        this.AddChildNode(IsFenlalioConnect );
        
        
        
		this.UserToSearch = new StringValueNode();
        
        this.AddChildNode(UserToSearch );
        
        
        
		this.DismissWorkflow = new BooleanValueNode();
        
        this.AddChildNode(DismissWorkflow );
        
        
          #endregion

            // The validator is assigned last, after every child node exists; a derived class that
            // replaces it should do so after this constructor runs.
            base.Validator = new ProcedureWorkflowDossierViewModelValidator();
        }
                   
        /// <summary>
        /// Gets or sets the InitAction
        /// The type of the initAction to be processed when displaying the view.
        /// </summary>
        /// <value>
        /// One of the <see cref="ProcedureWorkflowDossierViewInitActionEnum"/> values.
        /// </value>
        public ProcedureWorkflowDossierViewInitActionEnum InitAction
        {
            get
            {
                // An unset action defaults to EditRequest, and the getter writes that default back
                // into the field, so a later change to the default does not affect an instance
                // already read once.
                if (!_initAction.HasValue)
                {
                    _initAction = ProcedureWorkflowDossierViewInitActionEnum.EditRequest;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        /// <summary>
        /// Gets or sets the CurrentPerspective
        /// The perspective used when displaying the view.
        /// </summary>
        /// <value>
        /// One of the <see cref="ProcedureWorkflowDossierViewPerspectiveEnum"/> values.
        /// </value>
        public ProcedureWorkflowDossierViewPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, an unset perspective is not stored: Default is returned on every
            // read while the field stays null, so a null passed to the constructor remains
            // distinguishable from an explicit Default.
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return ProcedureWorkflowDossierViewPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }
        
        
        /// <summary>
        /// Gets or sets the CanChangeTeam valuenode.
        /// </summary>
        /// <value>
        /// The CanChangeTeam valuenode.
        /// </value>
        public virtual BooleanValueNode CanChangeTeam { get; protected set; }
        
        /// <summary>
        /// Gets or sets the CurrentDossier valuenode.
        /// </summary>
        /// <value>
        /// The CurrentDossier valuenode.
        /// </value>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.IDossierModelValueNode CurrentDossier { get; protected set; }
        
        /// <summary>
        /// Gets or sets the SelectedTeamId valuenode.
        /// </summary>
        /// <value>
        /// The SelectedTeamId valuenode.
        /// </value>
        public virtual Int64ValueNode SelectedTeamId { get; protected set; }
        
        /// <summary>
        /// Gets or sets the DossierTeam valuenode.
        /// </summary>
        /// <value>
        /// The DossierTeam valuenode.
        /// </value>
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode DossierTeam { get; protected set; }
        
        /// <summary>
        /// Gets or sets the CurrentTaskId valuenode.
        /// </summary>
        /// <value>
        /// The CurrentTaskId valuenode.
        /// </value>
        public virtual Int64ValueNode CurrentTaskId { get; protected set; }
        
        /// <summary>
        /// Gets or sets the ShowTeamAlert valuenode.
        /// </summary>
        /// <value>
        /// The ShowTeamAlert valuenode.
        /// </value>
        public virtual BooleanValueNode ShowTeamAlert { get; protected set; }
        
        /// <summary>
        /// Gets or sets the ViewMode valuenode.
        /// </summary>
        /// <value>
        /// The ViewMode valuenode.
        /// </value>
        public virtual StringValueNode ViewMode { get; protected set; }
        
        /// <summary>
        /// Gets or sets the UsingTeams valuenode.
        /// </summary>
        /// <value>
        /// The UsingTeams valuenode.
        /// </value>
        public virtual BooleanValueNode UsingTeams { get; protected set; }
        
        /// <summary>
        /// Gets or sets the AvaiableTeams valuenode.
        /// </summary>
        /// <value>
        /// The AvaiableTeams valuenode.
        /// </value>
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode AvaiableTeams { get; protected set; }
        
        /// <summary>
        /// Gets or sets the ProcedureProfileName valuenode.
        /// </summary>
        /// <value>
        /// The ProcedureProfileName valuenode.
        /// </value>
        public virtual StringValueNode ProcedureProfileName { get; protected set; }
        
        /// <summary>
        /// Gets or sets the ProfileVersion valuenode.
        /// </summary>
        /// <value>
        /// The ProfileVersion valuenode.
        /// </value>
        public virtual StringValueNode ProfileVersion { get; protected set; }
        
        /// <summary>
        /// Gets or sets the SelectedRecipientType valuenode.
        /// </summary>
        /// <value>
        /// The SelectedRecipientType valuenode.
        /// </value>
        public virtual StringValueNode SelectedRecipientType { get; protected set; }
        
        /// <summary>
        /// Gets or sets the DummyLookup valuenode.
        /// </summary>
        /// <value>
        /// The DummyLookup valuenode.
        /// </value>
        public virtual UserRefModelValueNodeCollectionValueNode DummyLookup { get; protected set; }
        
        /// <summary>
        /// Gets or sets the Companies valuenode.
        /// </summary>
        /// <value>
        /// The Companies valuenode.
        /// </value>
        public virtual CompanyRefModelValueNodeCollectionValueNode Companies { get; protected set; }
        
        /// <summary>
        /// Gets or sets the Users valuenode.
        /// </summary>
        /// <value>
        /// The Users valuenode.
        /// </value>
        public virtual UserRefModelValueNodeCollectionValueNode Users { get; protected set; }
        
        /// <summary>
        /// Gets or sets the UsersToAddStartIndex valuenode.
        /// </summary>
        /// <value>
        /// The UsersToAddStartIndex valuenode.
        /// </value>
        public virtual Int32ValueNode UsersToAddStartIndex { get; protected set; }
        
        /// <summary>
        /// Gets or sets the UsersToAddEndIndex valuenode.
        /// </summary>
        /// <value>
        /// The UsersToAddEndIndex valuenode.
        /// </value>
        public virtual Int32ValueNode UsersToAddEndIndex { get; protected set; }
        
        /// <summary>
        /// Gets or sets the UsersToAddPageNumber valuenode.
        /// </summary>
        /// <value>
        /// The UsersToAddPageNumber valuenode.
        /// </value>
        public virtual Int32ValueNode UsersToAddPageNumber { get; protected set; }
        
        /// <summary>
        /// Gets or sets the OwnerSearchParameters valuenode.
        /// </summary>
        /// <value>
        /// The OwnerSearchParameters valuenode.
        /// </value>
        public virtual UserRefSearchMembersQueryParametersModelValueNode OwnerSearchParameters { get; protected set; }
        
        /// <summary>
        /// Gets or sets the CompanyUserCodes valuenode.
        /// </summary>
        /// <value>
        /// The CompanyUserCodes valuenode.
        /// </value>
        public virtual StringValueNodeCollection CompanyUserCodes { get; protected set; }
        
        /// <summary>
        /// Gets or sets the BUs valuenode.
        /// </summary>
        /// <value>
        /// The BUs valuenode.
        /// </value>
        public virtual AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode BUs { get; protected set; }
        
        /// <summary>
        /// Gets or sets the BUToAddStartIndex valuenode.
        /// </summary>
        /// <value>
        /// The BUToAddStartIndex valuenode.
        /// </value>
        public virtual Int32ValueNode BUToAddStartIndex { get; protected set; }
        
        /// <summary>
        /// Gets or sets the BUToAddEndIndex valuenode.
        /// </summary>
        /// <value>
        /// The BUToAddEndIndex valuenode.
        /// </value>
        public virtual Int32ValueNode BUToAddEndIndex { get; protected set; }
        
        /// <summary>
        /// Gets or sets the BUToAddPageNumber valuenode.
        /// </summary>
        /// <value>
        /// The BUToAddPageNumber valuenode.
        /// </value>
        public virtual Int32ValueNode BUToAddPageNumber { get; protected set; }
        
        /// <summary>
        /// Gets or sets the AvaiableUsersGroups valuenode.
        /// </summary>
        /// <value>
        /// The AvaiableUsersGroups valuenode.
        /// </value>
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNodeCollectionValueNode AvaiableUsersGroups { get; protected set; }
        
        /// <summary>
        /// Gets or sets the CurrentWorkflowHookType valuenode.
        /// </summary>
        /// <value>
        /// The CurrentWorkflowHookType valuenode.
        /// </value>
        public virtual StringValueNode CurrentWorkflowHookType { get; protected set; }
        
        /// <summary>
        /// Gets or sets the HasFixedSize valuenode.
        /// </summary>
        /// <value>
        /// The HasFixedSize valuenode.
        /// </value>
        public virtual BooleanValueNode HasFixedSize { get; protected set; }
        
        /// <summary>
        /// Gets or sets the HasAccessToManageTeam valuenode.
        /// </summary>
        /// <value>
        /// The HasAccessToManageTeam valuenode.
        /// </value>
        public virtual BooleanValueNode HasAccessToManageTeam { get; protected set; }
        
        /// <summary>
        /// Gets or sets the IsEditable valuenode.
        /// </summary>
        /// <value>
        /// The IsEditable valuenode.
        /// </value>
        public virtual BooleanValueNode IsEditable { get; protected set; }
        
        /// <summary>
        /// Gets or sets the IsFenlalioConnect valuenode.
        /// </summary>
        /// <value>
        /// The IsFenlalioConnect valuenode.
        /// </value>
        public virtual BooleanValueNode IsFenlalioConnect { get; protected set; }
        
        /// <summary>
        /// Gets or sets the UserToSearch valuenode.
        /// </summary>
        /// <value>
        /// The UserToSearch valuenode.
        /// </value>
        public virtual StringValueNode UserToSearch { get; protected set; }
        
        /// <summary>
        /// Gets or sets the DismissWorkflow valuenode.
        /// </summary>
        /// <value>
        /// The DismissWorkflow valuenode.
        /// </value>
        public virtual BooleanValueNode DismissWorkflow { get; protected set; }
        
        /// <summary>
        /// Gets a value indicating whether this ProcedureWorkflowDossierViewModel instance has changes.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // The model counts as changed when the base state or any single child node is
                // dirty. A node added to the constructor must also be added to this chain, or its
                // edits will not mark the model as changed.
                return base.IsDirty
                || CanChangeTeam.IsDirty
                || CurrentDossier.IsDirty
                || SelectedTeamId.IsDirty
                || DossierTeam.IsDirty
                || CurrentTaskId.IsDirty
                || ShowTeamAlert.IsDirty
                || ViewMode.IsDirty
                || UsingTeams.IsDirty
                || AvaiableTeams.IsDirty
                || ProcedureProfileName.IsDirty
                || ProfileVersion.IsDirty
                || SelectedRecipientType.IsDirty
                || DummyLookup.IsDirty
                || Companies.IsDirty
                || Users.IsDirty
                || UsersToAddStartIndex.IsDirty
                || UsersToAddEndIndex.IsDirty
                || UsersToAddPageNumber.IsDirty
                || OwnerSearchParameters.IsDirty
                || CompanyUserCodes.IsDirty
                || BUs.IsDirty
                || BUToAddStartIndex.IsDirty
                || BUToAddEndIndex.IsDirty
                || BUToAddPageNumber.IsDirty
                || AvaiableUsersGroups.IsDirty
                || CurrentWorkflowHookType.IsDirty
                || HasFixedSize.IsDirty
                || HasAccessToManageTeam.IsDirty
                || IsEditable.IsDirty
                || IsFenlalioConnect.IsDirty
                || UserToSearch.IsDirty
                || DismissWorkflow.IsDirty;
            }
        }

    }

    /// <summary>
    /// Validator for ProcedureWorkflowDossierViewModel
    /// </summary>
    [Serializable]
    public abstract class ProcedureWorkflowDossierViewModelValidatorGenerated : NodeValidator<ProcedureWorkflowDossierViewModel>
    {
        /// <summary>
        /// Invoked when node validation starts.
        /// </summary>
        /// <param name="node">The node to be validated.</param>
        /// <returns><c>true</c> if validation complete</returns>
        protected override bool OnValidate(ProcedureWorkflowDossierViewModel node)
        {
            // No rule is checked here, so validation always succeeds; a derived validator that
            // overrides this method is where real checks belong.
            bool returnClass = true;
            
            return returnClass;
        }
    }

    /// <summary>
    /// ValueNode for  <see cref="ProcedureWorkflowDossierViewModel"/> 
    /// </summary>
    [Serializable]
    public abstract class ProcedureWorkflowDossierViewModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureWorkflowDossierViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcedureWorkflowDossierViewModelValueNodeGenerated" /> class.
        /// </summary>
        public ProcedureWorkflowDossierViewModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Vortal.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase&lt;ProcedureWorkflowDossierViewModel&gt;" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public ProcedureWorkflowDossierViewModelValueNodeGenerated(ProcedureWorkflowDossierViewModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// ProcedureWorkflowDossierViewModel collection
    /// </summary>
    [Serializable]
    public abstract class ProcedureWorkflowDossierViewModelCollectionGenerated : NodeBase<ProcedureWorkflowDossierViewModel>
    {
    }
        
    /// <summary>
    /// ProcedureWorkflowDossierViewModelValueNode collection
    /// </summary>
    [Serializable]
    public abstract class ProcedureWorkflowDossierViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureWorkflowDossierViewModelValueNode, ProcedureWorkflowDossierViewModel>
    {
    }
}
