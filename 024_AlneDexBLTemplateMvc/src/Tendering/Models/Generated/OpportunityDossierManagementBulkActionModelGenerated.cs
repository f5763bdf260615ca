/*
 * Builds the abstract base of the bulk-action model as a tree node holding an initial action, a
 * current perspective and twenty child value nodes. The constructor stores the two optional enums,
 * gives the node an identifier that names it and points back to it, then creates each child and
 * registers it with AddChildNode, and finally installs the matching validator. Each child is
 * exposed through a virtual property with a protected setter over a private field. IsDirty reports
 * a change when the base node or any child field is dirty, so it depends on the constructor having
 * filled every field.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
  using System;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Abstract and serializable; OpportunityDossierManagementBulkActionModel is the concrete type,
	/// and its constructor forwards both optional enums here.
	/// </summary>
	[Serializable]
	public abstract class OpportunityDossierManagementBulkActionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{

	  /// <summary>
	  /// Null means no action chosen yet; the InitAction getter replaces null with Decline on first
	  /// read and stores it.
	  /// </summary>
	  private AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionInitActionEnum? _initAction;

	  private System.Collections.Generic.List<string> availableScreenCodes;

		/// <summary>
		/// Defaults lazily: with a null field the getter writes Decline into _initAction before
		/// returning it, so the field is non-null from then on. Example: built with initAction
		/// null, the first read yields Decline and later reads return that stored value; built with
		/// a value, that value comes back unchanged. The setter takes a non-nullable enum, so once
		/// set the field cannot go back to null.
		/// </summary>
		public AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionInitActionEnum InitAction {
			get {
				if ((!this._initAction.HasValue))
				{
					this._initAction = AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionInitActionEnum.Decline;
				}
				return this._initAction.Value;
			}
			set {
				this._initAction = value;
			}
		}

		#region Perspektive Property implemntation

	  /// <summary>
	  /// Unlike _initAction, its getter never fills this in, so it stays null until the constructor
	  /// or setter gives it a value.
	  /// </summary>
	  private AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Returns Default while the field is null but does not store it. Example: built with
		/// initPerspective null, every read yields Default and the field stays null.
		/// </summary>
		public AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionPerspectiveEnum CurrentPerspective { 
			get {
				if ((!this._enumCurrentPerspective.HasValue))
				{
					return AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionPerspectiveEnum.Default;
				}
				return this._enumCurrentPerspective.Value;
			}
			set {
				this._enumCurrentPerspective = value;
			}
		}

		#endregion Perspektive Property implemntation

		/// <summary>
		/// Either argument may be null, deferring to the getter defaults. The steps run in order:
		/// enum state, node identifier, all twenty children, then the validator; IsDirty and the
		/// properties assume every child field is non-null, which only holds once this body has
		/// run.
		/// </summary>
		public OpportunityDossierManagementBulkActionModelGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionInitActionEnum? initAction, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionPerspectiveEnum? initPerspective) : 
				base()
		{


		  // Stored as given, including null, so no default is written here; the getters decide the
		  // fallback when read.
		  this._initAction = initAction;			  


			this._enumCurrentPerspective = initPerspective;

			// Name is a fixed literal of the concrete model's type name, not taken from GetType,
			// and Owner is this instance.
			Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier _tmpNodeIdentifier;
				_tmpNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
			_tmpNodeIdentifier.Name = "OpportunityDossierManagementBulkActionModel";
			_tmpNodeIdentifier.Owner = this;
			this.NodeId = _tmpNodeIdentifier;			

			#region Child Nodes creation

      // Each child is assigned through its virtual property setter and then passed to
      // AddChildNode, one pair per child. Because the setters are virtual, a subclass override
      // runs here, before that subclass's own constructor body. Adding a child needs a field, a
      // property, a pair here and a term in IsDirty.
      MatchingResult = new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);
			SearchCriteria = new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModelValueNode();
			this.AddChildNode(SearchCriteria);
			DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(DisplayAdvancedParams);
			SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(SearchExecuted);
			PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(PageNumber);
			StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(StartIndex);
			EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(EndIndex);
			CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(CurrentPagingStyle);
			CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(CustomSearchMode);
			SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			this.AddChildNode(SelectedFolder);
			OpportunityDossierStates = new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierStateValueNodeCollection();
			this.AddChildNode(OpportunityDossierStates);
			ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);
			CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
			CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
			ContractNoticeAccessList = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(ContractNoticeAccessList);
			ViewedByUserCodeSelectionToRemove = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(ViewedByUserCodeSelectionToRemove);
			SelectedViewedByUserCode = new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode();
			this.AddChildNode(SelectedViewedByUserCode);
			ContractNotices = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModelValueNodeCollectionValueNode();
			this.AddChildNode(ContractNotices);
			OpportunityDossiersSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			this.AddChildNode(OpportunityDossiersSelected);
			ResultListSortOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ResultListSortOrder);

			#endregion Child Nodes creation

			// Installed after all children exist; this validator's OnValidate, as shown, returns
			// true for any node.
			base.Validator = new AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModelValidator();

		}

		#region Public properties

		/// <summary>
		/// First child registered and first child term in IsDirty. The protected setter only swaps
		/// the field and never calls AddChildNode, so a replacement set after construction is not
		/// registered the way the constructor's instance is.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { 
			get {
				return _matchingResult;
			}
			protected set {
				 _matchingResult = value;
			}
		}
		private AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult = null;

		/// <summary>
		/// Single value node; IsDirty casts it to NodeBase of INode, as it does every single-value
		/// child, while collection children are cast to NodeBase of NodeBase of their item node.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModelValueNode SearchCriteria { 
			get {
				return _searchCriteria;
			}
			protected set {
				 _searchCriteria = value;
			}
		}
		private AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModelValueNode _searchCriteria = null;

		/// <summary>
		/// DisplayAdvancedParams, SearchExecuted and CustomSearchMode are separate BooleanValueNode
		/// children, each its own term in IsDirty.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams { 
			get {
				return _displayAdvancedParams;
			}
			protected set {
				 _displayAdvancedParams = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams = null;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted { 
			get {
				return _searchExecuted;
			}
			protected set {
				 _searchExecuted = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted = null;

		/// <summary>
		/// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are four independent
		/// Int32ValueNode children; nothing here keeps them consistent with one another, so that is
		/// up to the code that sets them.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber { 
			get {
				return _pageNumber;
			}
			protected set {
				 _pageNumber = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber = null;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex { 
			get {
				return _startIndex;
			}
			protected set {
				 _startIndex = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex = null;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex { 
			get {
				return _endIndex;
			}
			protected set {
				 _endIndex = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex = null;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle { 
			get {
				return _currentPagingStyle;
			}
			protected set {
				 _currentPagingStyle = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle = null;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode { 
			get {
				return _customSearchMode;
			}
			protected set {
				 _customSearchMode = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode = null;

		/// <summary>
		/// Single folder value node, separate from the ExtraFolders collection below; each is
		/// checked in IsDirty on its own.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder { 
			get {
				return _selectedFolder;
			}
			protected set {
				 _selectedFolder = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder = null;

		/// <summary>
		/// A plain value-node collection type rather than a CollectionValueNode, yet IsDirty still
		/// casts it to NodeBase of NodeBase of OpportunityDossierStateValueNode.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierStateValueNodeCollection OpportunityDossierStates { 
			get {
				return _opportunityDossierStates;
			}
			protected set {
				 _opportunityDossierStates = value;
			}
		}
		private AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierStateValueNodeCollection _opportunityDossierStates = null;

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders { 
			get {
				return _extraFolders;
			}
			protected set {
				 _extraFolders = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders = null;

		/// <summary>
		/// Row nodes live here and column nodes in CustomQueryColumns; nothing in this class keeps
		/// the two in step.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { 
			get {
				return _customQueryResult;
			}
			protected set {
				 _customQueryResult = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult = null;

		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { 
			get {
				return _customQueryColumns;
			}
			protected set {
				 _customQueryColumns = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns = null;

		public virtual AlneDex.Mvc.Community.Tendering.Models.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode ContractNoticeAccessList { 
			get {
				return _contractNoticeAccessList;
			}
			protected set {
				 _contractNoticeAccessList = value;
			}
		}
		private AlneDex.Mvc.Community.Tendering.Models.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode _contractNoticeAccessList = null;

		/// <summary>
		/// Collection of StringValueNode items, as OpportunityDossiersSelected is of Int64ValueNode
		/// items; both are cast in IsDirty to NodeBase of NodeBase of their item type.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection ViewedByUserCodeSelectionToRemove { 
			get {
				return _viewedByUserCodeSelectionToRemove;
			}
			protected set {
				 _viewedByUserCodeSelectionToRemove = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _viewedByUserCodeSelectionToRemove = null;

		public virtual AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode SelectedViewedByUserCode { 
			get {
				return _selectedViewedByUserCode;
			}
			protected set {
				 _selectedViewedByUserCode = value;
			}
		}
		private AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode _selectedViewedByUserCode = null;

		public virtual AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModelValueNodeCollectionValueNode ContractNotices { 
			get {
				return _contractNotices;
			}
			protected set {
				 _contractNotices = value;
			}
		}
		private AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModelValueNodeCollectionValueNode _contractNotices = null;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection OpportunityDossiersSelected { 
			get {
				return _opportunityDossiersSelected;
			}
			protected set {
				 _opportunityDossiersSelected = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _opportunityDossiersSelected = null;

		/// <summary>
		/// Last child created and registered, and the last term in IsDirty.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ResultListSortOrder { 
			get {
				return _resultListSortOrder;
			}
			protected set {
				 _resultListSortOrder = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _resultListSortOrder = null;

		#endregion Public properties

		/// <summary>
		/// Widens the base flag so that a change in any child node counts as a change to the model.
		/// </summary>
		public override bool IsDirty { 
                  get { 
                    // Terms are joined with short-circuit OR, so evaluation stops at the first
                    // dirty part: if base.IsDirty is true no child is read, while if only
                    // ResultListSortOrder changed all twenty-one terms run. A null field would be
                    // cast and then dereferenced, and a child left out of this list would never
                    // mark the model dirty.
                    return 
                    base.IsDirty || ((NodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode>>)_matchingResult).IsDirty || ((NodeBase<INode>)_searchCriteria).IsDirty || ((NodeBase<INode>)_displayAdvancedParams).IsDirty || ((NodeBase<INode>)_searchExecuted).IsDirty || ((NodeBase<INode>)_pageNumber).IsDirty || ((NodeBase<INode>)_startIndex).IsDirty || ((NodeBase<INode>)_endIndex).IsDirty || ((NodeBase<INode>)_currentPagingStyle).IsDirty || ((NodeBase<INode>)_customSearchMode).IsDirty || ((NodeBase<INode>)_selectedFolder).IsDirty || ((NodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierStateValueNode>>)_opportunityDossierStates).IsDirty || ((NodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)_extraFolders).IsDirty || ((NodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)_customQueryResult).IsDirty || ((NodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)_customQueryColumns).IsDirty || ((NodeBase<NodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode>>)_contractNoticeAccessList).IsDirty || ((NodeBase<NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>>)_viewedByUserCodeSelectionToRemove).IsDirty || ((NodeBase<NodeBase<AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode>>)_selectedViewedByUserCode).IsDirty || ((NodeBase<NodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModelValueNode>>)_contractNotices).IsDirty || ((NodeBase<NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)_opportunityDossiersSelected).IsDirty || ((NodeBase<INode>)_resultListSortOrder).IsDirty;
                  } 
                } 
	}
}
