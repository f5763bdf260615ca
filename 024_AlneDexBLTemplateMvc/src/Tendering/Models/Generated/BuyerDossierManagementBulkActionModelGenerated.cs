/*
 * Builds the state tree behind the buyer dossier bulk action: the abstract model creates one child
 * node per property, registers each one with AddChildNode, and then attaches the custom validator
 * declared in the hand-edited partial types. Two nullable enum fields, the initial action and the
 * perspective, sit outside the tree and fall back to defaults when read. IsDirty reports a change
 * if the base or any of the 26 child nodes is dirty, so an edit anywhere below marks the whole
 * model. The remaining classes are thin generic bases for the value node, collection and validator
 * wrappers, and the validator's OnValidate override accepts every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region BuyerDossierManagementBulkActionModelGenerated
	/// <summary>
	/// Abstract root for the bulk action model; the concrete partial subclass only forwards its
	/// constructor here, so all child creation and dirty logic lives in this class.
	/// </summary>
	[Serializable()]
    public abstract class BuyerDossierManagementBulkActionModelGenerated : MVCInstanceModelBase
    {
		#region Constructors
		/// <param name="initAction"></param>
		/// <param name="initPerspective"></param>
        public BuyerDossierManagementBulkActionModelGenerated(
			BuyerDossierManagementBulkActionInitActionEnum? initAction,
			BuyerDossierManagementBulkActionPerspectiveEnum? initPerspective)
        {
            #region Properties initialization
			// Stored without a default so that a null argument stays null until the InitAction
			// getter resolves it on first read.
			this._initAction = initAction;
			// A null perspective is kept as null here; CurrentPerspective maps it to Default on
			// every read without writing it back.
			this._enumCurrentPerspective = initPerspective;
			#endregion Properties initialization
			
			// The identifier name matches the one in the partial class's summary, and Owner points
			// back to this instance so the node can reach its model.
			this.NodeId = new NodeIdentifier() { Name = "BuyerDossierManagementBulkActionModel", Owner = this };
			// Children are created and registered in the same order as the properties and the
			// IsDirty chain, and every field is assigned here, which keeps each child non-null for
			// the getters and IsDirty.
			MatchingResult = new global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);
			SearchCriteria = new global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryParametersModelValueNode();
			this.AddChildNode(SearchCriteria);
			// The boolean and integer children are library value nodes created with no initial
			// value passed, so whatever starting value they hold comes from the node types
			// themselves.
			DisplayAdvancedParams = new BooleanValueNode();
			this.AddChildNode(DisplayAdvancedParams);
			SearchExecuted = new BooleanValueNode();
			this.AddChildNode(SearchExecuted);
			PageNumber = new Int32ValueNode();
			this.AddChildNode(PageNumber);
			StartIndex = new Int32ValueNode();
			this.AddChildNode(StartIndex);
			EndIndex = new Int32ValueNode();
			this.AddChildNode(EndIndex);
			CurrentPagingStyle = new Int32ValueNode();
			this.AddChildNode(CurrentPagingStyle);
			CustomSearchMode = new BooleanValueNode();
			this.AddChildNode(CustomSearchMode);
			SelectedFolder = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			this.AddChildNode(SelectedFolder);
			BusinessOperationIdText = new StringValueNode();
			this.AddChildNode(BusinessOperationIdText);
			// The autocomplete source is a collection of key/value models kept beside the
			// free-text BusinessOperationIdText node; nothing in this class links or synchronises
			// the two.
			BusinessOperationIdAutoCompleteDatasource = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(BusinessOperationIdAutoCompleteDatasource);
			ProcedureProfileCatalogs = new global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode();
			this.AddChildNode(ProcedureProfileCatalogs);
			BuyerDossierStates = new global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierStateValueNodeCollection();
			this.AddChildNode(BuyerDossierStates);
			ExtraFolders = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);
			CustomQueryResult = new global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
			CustomQueryColumns = new global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
			Operations = new global::AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode();
			this.AddChildNode(Operations);
			OperationName = new StringValueNode();
			this.AddChildNode(OperationName);
			ContractNoticeAccessList = new global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(ContractNoticeAccessList);
			// Each "to remove" list of strings is paired with a user reference collection below,
			// but this class keeps the members of each pair independent and enforces no relation
			// between them.
			CreatedUserCodeSelectionToRemove = new StringValueNodeCollection();
			this.AddChildNode(CreatedUserCodeSelectionToRemove);
			SelectedCreatedUserCode = new global::AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode();
			this.AddChildNode(SelectedCreatedUserCode);
			PublishedUserCodeSelectionToRemove = new StringValueNodeCollection();
			this.AddChildNode(PublishedUserCodeSelectionToRemove);
			SelectedPublishedUserCode = new global::AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode();
			this.AddChildNode(SelectedPublishedUserCode);
			// The selected dossiers are held as 64-bit integers; this constructor starts the
			// collection with nothing added, and no deduplication or ordering is applied here.
			BuyerDossiersSelected = new Int64ValueNodeCollection();
			this.AddChildNode(BuyerDossiersSelected);
			ResultListSortOrder = new StringValueNode();
			this.AddChildNode(ResultListSortOrder);
			
			//set the custom validator
			this.Validator = new global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionModelValidator();
        }
		#endregion Constructors
		
        #region Properties


        /// <summary>
        /// Property for custom Action state of this Node
        /// </summary>
        private BuyerDossierManagementBulkActionInitActionEnum? _initAction;
		
		/// <summary>
		/// initAction property
		/// </summary>
		public BuyerDossierManagementBulkActionInitActionEnum InitAction
        {
			// Reading this property has a side effect. When the stored value is null, the getter
			// writes Delete into the field, so every later read returns Delete until a setter call
			// replaces it.
			get 
			{
				// Example: a model built with initAction null has HasValue false on the first
				// read, so Delete is stored and returned; a model built with a non-null action
				// skips this branch.
				if (!this._initAction.HasValue)
				{
					this._initAction = BuyerDossierManagementBulkActionInitActionEnum.Delete;
				}
				// After the branch above the field always has a value, so Value cannot throw here.
				return this._initAction.Value;
			}
			// Assigning a non-nullable value means the field can never be set back to null through
			// this property once it has been set.
			set { this._initAction = value; }
        }
		
				
		/// <summary>
		/// Property for custom Perspective state of this Node
		/// </summary>
		private BuyerDossierManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = default(BuyerDossierManagementBulkActionPerspectiveEnum?);

		/// <summary>
		/// CurrentPerspective property
		/// </summary>
		public BuyerDossierManagementBulkActionPerspectiveEnum CurrentPerspective
        {
			// Unlike InitAction, the fallback is not stored, so the field stays null and each read
			// recomputes Default until a value is assigned.
			get 
			{
				if (!this._enumCurrentPerspective.HasValue)
				{
					// Example: a model built with initPerspective null returns Default here on
					// every read, and the field remains null, so reading it does not count as a
					// choice.
					return BuyerDossierManagementBulkActionPerspectiveEnum.Default;
				}
				return this._enumCurrentPerspective.Value;
			}
			// Setting any enum value makes HasValue true, and from then on the getter returns that
			// stored value instead of Default.
			set { this._enumCurrentPerspective = value; }
        }
		
				
		/// <summary>
		/// MatchingResult
		/// Property indicating node type
		/// </summary>
		private global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

		/// <summary>
        /// MatchingResult property.
		/// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
			// Returns the node object created in the constructor rather than a plain value;
			// callers read and write results through that node.
			get { return this._matchingResult; }
			// The protected setter lets subclasses swap the node, but AddChildNode in the
			// constructor registered the original instance, while IsDirty reads whatever the field
			// holds now.
			protected set { this._matchingResult = value; }
        }
		
				
		/// <summary>
		/// SearchCriteria
		/// Property indicating node type
		/// </summary>
		private global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryParametersModelValueNode _searchCriteria;

		/// <summary>
        /// SearchCriteria property.
		/// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryParametersModelValueNode SearchCriteria
        {
			// The search parameters are a whole model node, so its IsDirty covers changes to any
			// field nested inside it.
			get { return this._searchCriteria; }
			protected set { this._searchCriteria = value; }
        }
		
				
		/// <summary>
		/// DisplayAdvancedParams
		/// Property indicating node type
		/// </summary>
		private BooleanValueNode _displayAdvancedParams;

		/// <summary>
        /// DisplayAdvancedParams property.
		/// </summary>
		public virtual BooleanValueNode DisplayAdvancedParams
        {
			// The getter yields the BooleanValueNode itself, not a bool, so a change is made on
			// the node and shows up through the node's IsDirty.
			get { return this._displayAdvancedParams; }
			protected set { this._displayAdvancedParams = value; }
        }
		
				
		/// <summary>
		/// SearchExecuted
		/// Property indicating node type
		/// </summary>
		private BooleanValueNode _searchExecuted;

		/// <summary>
        /// SearchExecuted property.
		/// </summary>
		public virtual BooleanValueNode SearchExecuted
        {
			// Like the other flag children, this node is listed in the IsDirty chain, so changing
			// it marks the whole model dirty.
			get { return this._searchExecuted; }
			protected set { this._searchExecuted = value; }
        }
		
				
		/// <summary>
		/// PageNumber
		/// Property indicating node type
		/// </summary>
		private Int32ValueNode _pageNumber;

		/// <summary>
        /// PageNumber property.
		/// </summary>
		public virtual Int32ValueNode PageNumber
        {
			// PageNumber, StartIndex and EndIndex are separate Int32 nodes; this class neither
			// derives one from the others nor checks that start does not exceed end.
			get { return this._pageNumber; }
			protected set { this._pageNumber = value; }
        }
		
				
		/// <summary>
		/// StartIndex
		/// Property indicating node type
		/// </summary>
		private Int32ValueNode _startIndex;

		/// <summary>
        /// StartIndex property.
		/// </summary>
		public virtual Int32ValueNode StartIndex
        {
			// Holds the start bound as its own node; no relation to PageNumber is computed or
			// enforced in this class.
			get { return this._startIndex; }
			protected set { this._startIndex = value; }
        }
		
				
		/// <summary>
		/// EndIndex
		/// Property indicating node type
		/// </summary>
		private Int32ValueNode _endIndex;

		/// <summary>
        /// EndIndex property.
		/// </summary>
		public virtual Int32ValueNode EndIndex
        {
			// Holds the end bound as its own node, independent of StartIndex as far as this class
			// is concerned.
			get { return this._endIndex; }
			protected set { this._endIndex = value; }
        }
		
				
		/// <summary>
		/// CurrentPagingStyle
		/// Property indicating node type
		/// </summary>
		private Int32ValueNode _currentPagingStyle;

		/// <summary>
        /// CurrentPagingStyle property.
		/// </summary>
		public virtual Int32ValueNode CurrentPagingStyle
        {
			// The paging style is stored as a bare Int32 node, so no set of allowed values is
			// enforced here.
			get { return this._currentPagingStyle; }
			protected set { this._currentPagingStyle = value; }
        }
		
				
		/// <summary>
		/// CustomSearchMode
		/// Property indicating node type
		/// </summary>
		private BooleanValueNode _customSearchMode;

		/// <summary>
        /// CustomSearchMode property.
		/// </summary>
		public virtual BooleanValueNode CustomSearchMode
        {
			// This flag sits beside the CustomQueryResult and CustomQueryColumns nodes, but no
			// code in this class switches between them based on it.
			get { return this._customSearchMode; }
			protected set { this._customSearchMode = value; }
        }
		
				
		/// <summary>
		/// SelectedFolder
		/// Property indicating node type
		/// </summary>
		private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;

		/// <summary>
        /// SelectedFolder property.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
        {
			// A single folder node, separate from the ExtraFolders collection; the two are tracked
			// independently.
			get { return this._selectedFolder; }
			protected set { this._selectedFolder = value; }
        }
		
				
		/// <summary>
		/// BusinessOperationIdText
		/// Property indicating node type
		/// </summary>
		private StringValueNode _businessOperationIdText;

		/// <summary>
        /// BusinessOperationIdText property.
		/// </summary>
		public virtual StringValueNode BusinessOperationIdText
        {
			// Free-text companion to BusinessOperationIdAutoCompleteDatasource below; each node
			// reports its own dirty state.
			get { return this._businessOperationIdText; }
			protected set { this._businessOperationIdText = value; }
        }
		
				
		/// <summary>
		/// BusinessOperationIdAutoCompleteDatasource
		/// Property indicating node type
		/// </summary>
		private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _businessOperationIdAutoCompleteDatasource;

		/// <summary>
        /// BusinessOperationIdAutoCompleteDatasource property.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode BusinessOperationIdAutoCompleteDatasource
        {
			// A collection value node of key/value models, which IsDirty treats like any other
			// child.
			get { return this._businessOperationIdAutoCompleteDatasource; }
			protected set { this._businessOperationIdAutoCompleteDatasource = value; }
        }
		
				
		/// <summary>
		/// ProcedureProfileCatalogs
		/// Property indicating node type
		/// </summary>
		private global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode _procedureProfileCatalogs;

		/// <summary>
        /// ProcedureProfileCatalogs property.
		/// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode ProcedureProfileCatalogs
        {
			// A collection of procedure profile catalog models, created empty by the constructor
			// as far as this class is concerned.
			get { return this._procedureProfileCatalogs; }
			protected set { this._procedureProfileCatalogs = value; }
        }
		
				
		/// <summary>
		/// BuyerDossierStates
		/// Property indicating node type
		/// </summary>
		private global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierStateValueNodeCollection _buyerDossierStates;

		/// <summary>
        /// BuyerDossierStates property.
		/// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierStateValueNodeCollection BuyerDossierStates
        {
			// A value node collection of dossier states from the marketplace models, checked for
			// changes like every other child.
			get { return this._buyerDossierStates; }
			protected set { this._buyerDossierStates = value; }
        }
		
				
		/// <summary>
		/// ExtraFolders
		/// Property indicating node type
		/// </summary>
		private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;

		/// <summary>
        /// ExtraFolders property.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
        {
			// Collection counterpart to SelectedFolder; this class adds no uniqueness check
			// between the two.
			get { return this._extraFolders; }
			protected set { this._extraFolders = value; }
        }
		
				
		/// <summary>
		/// CustomQueryResult
		/// Property indicating node type
		/// </summary>
		private global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

		/// <summary>
        /// CustomQueryResult property.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
			// The rows of the custom query result; CustomQueryColumns is a separate node, and no
			// check here keeps the rows and columns consistent with each other.
			get { return this._customQueryResult; }
			protected set { this._customQueryResult = value; }
        }
		
				
		/// <summary>
		/// CustomQueryColumns
		/// Property indicating node type
		/// </summary>
		private global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

		/// <summary>
        /// CustomQueryColumns property.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
			// Column definitions for the custom query result, held and dirty-tracked on their own.
			get { return this._customQueryColumns; }
			protected set { this._customQueryColumns = value; }
        }
		
				
		/// <summary>
		/// Operations
		/// Property indicating node type
		/// </summary>
		private global::AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode _operations;

		/// <summary>
        /// Operations property.
		/// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode Operations
        {
			// A collection of operation models; OperationName below is a separate string node, and
			// this class does not tie it to an entry here.
			get { return this._operations; }
			protected set { this._operations = value; }
        }
		
				
		/// <summary>
		/// OperationName
		/// Property indicating node type
		/// </summary>
		private StringValueNode _operationName;

		/// <summary>
        /// OperationName property.
		/// </summary>
		public virtual StringValueNode OperationName
        {
			// A plain string node with no check here that its value matches one of the Operations
			// entries.
			get { return this._operationName; }
			protected set { this._operationName = value; }
        }
		
				
		/// <summary>
		/// ContractNoticeAccessList
		/// Property indicating node type
		/// </summary>
		private global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode _contractNoticeAccessList;

		/// <summary>
        /// ContractNoticeAccessList property.
		/// </summary>
		public virtual global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode ContractNoticeAccessList
        {
			// The contract notice access list result set, tracked as one more child in the IsDirty
			// chain.
			get { return this._contractNoticeAccessList; }
			protected set { this._contractNoticeAccessList = value; }
        }
		
				
		/// <summary>
		/// CreatedUserCodeSelectionToRemove
		/// Property indicating node type
		/// </summary>
		private StringValueNodeCollection _createdUserCodeSelectionToRemove;

		/// <summary>
        /// CreatedUserCodeSelectionToRemove property.
		/// </summary>
		public virtual StringValueNodeCollection CreatedUserCodeSelectionToRemove
        {
			// Holds the user codes marked for removal as strings, while SelectedCreatedUserCode
			// holds user reference models; applying a removal is left to the code that uses this
			// model.
			get { return this._createdUserCodeSelectionToRemove; }
			protected set { this._createdUserCodeSelectionToRemove = value; }
        }
		
				
		/// <summary>
		/// SelectedCreatedUserCode
		/// Property indicating node type
		/// </summary>
		private global::AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode _selectedCreatedUserCode;

		/// <summary>
        /// SelectedCreatedUserCode property.
		/// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode SelectedCreatedUserCode
        {
			// User references chosen for the created-by criterion, the model-typed half of the
			// pair with CreatedUserCodeSelectionToRemove.
			get { return this._selectedCreatedUserCode; }
			protected set { this._selectedCreatedUserCode = value; }
        }
		
				
		/// <summary>
		/// PublishedUserCodeSelectionToRemove
		/// Property indicating node type
		/// </summary>
		private StringValueNodeCollection _publishedUserCodeSelectionToRemove;

		/// <summary>
        /// PublishedUserCodeSelectionToRemove property.
		/// </summary>
		public virtual StringValueNodeCollection PublishedUserCodeSelectionToRemove
        {
			// The published-by counterpart of CreatedUserCodeSelectionToRemove, with the same
			// split between string codes and reference models.
			get { return this._publishedUserCodeSelectionToRemove; }
			protected set { this._publishedUserCodeSelectionToRemove = value; }
        }
		
				
		/// <summary>
		/// SelectedPublishedUserCode
		/// Property indicating node type
		/// </summary>
		private global::AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode _selectedPublishedUserCode;

		/// <summary>
        /// SelectedPublishedUserCode property.
		/// </summary>
		public virtual global::AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode SelectedPublishedUserCode
        {
			// User references chosen for the published-by criterion; this class does not reconcile
			// them with the removal list.
			get { return this._selectedPublishedUserCode; }
			protected set { this._selectedPublishedUserCode = value; }
        }
		
				
		/// <summary>
		/// BuyerDossiersSelected
		/// Property indicating node type
		/// </summary>
		private Int64ValueNodeCollection _buyerDossiersSelected;

		/// <summary>
        /// BuyerDossiersSelected property.
		/// </summary>
		public virtual Int64ValueNodeCollection BuyerDossiersSelected
        {
			// The dossier identifiers picked for the bulk action; the InitAction value is kept
			// apart from this list and never consulted here.
			get { return this._buyerDossiersSelected; }
			protected set { this._buyerDossiersSelected = value; }
        }
		
				
		/// <summary>
		/// ResultListSortOrder
		/// Property indicating node type
		/// </summary>
		private StringValueNode _resultListSortOrder;

		/// <summary>
        /// ResultListSortOrder property.
		/// </summary>
		public virtual StringValueNode ResultListSortOrder
        {
			// The sort order is kept as a free string node, so no format is validated by this
			// class.
			get { return this._resultListSortOrder; }
			protected set { this._resultListSortOrder = value; }
        }


        #endregion Properties
        
        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>true if this instance is dirty; otherwise, false.</value>
		/// <remarks>This property is generated on Instance and Value Node models,
		/// and links to all child nodes using "OR" logical operator.</remarks>
        public override bool IsDirty
        {
			// The || chain stops at the first dirty node, starting with base.IsDirty. Example: if
			// only PageNumber changed, the chain evaluates base, MatchingResult, SearchCriteria,
			// DisplayAdvancedParams and SearchExecuted as false, reaches PageNumber and returns
			// true. It relies on every field being non-null, which the constructor guarantees, so
			// a subclass that assigns null through a protected setter would make this getter
			// throw.
			get { return
base.IsDirty
|| this._matchingResult.IsDirty
|| this._searchCriteria.IsDirty
|| this._displayAdvancedParams.IsDirty
|| this._searchExecuted.IsDirty
|| this._pageNumber.IsDirty
|| this._startIndex.IsDirty
|| this._endIndex.IsDirty
|| this._currentPagingStyle.IsDirty
|| this._customSearchMode.IsDirty
|| this._selectedFolder.IsDirty
|| this._businessOperationIdText.IsDirty
|| this._businessOperationIdAutoCompleteDatasource.IsDirty
|| this._procedureProfileCatalogs.IsDirty
|| this._buyerDossierStates.IsDirty
|| this._extraFolders.IsDirty
|| this._customQueryResult.IsDirty
|| this._customQueryColumns.IsDirty
|| this._operations.IsDirty
|| this._operationName.IsDirty
|| this._contractNoticeAccessList.IsDirty
|| this._createdUserCodeSelectionToRemove.IsDirty
|| this._selectedCreatedUserCode.IsDirty
|| this._publishedUserCodeSelectionToRemove.IsDirty
|| this._selectedPublishedUserCode.IsDirty
|| this._buyerDossiersSelected.IsDirty
|| this._resultListSortOrder.IsDirty
;}
		}
		
	}
	#endregion BuyerDossierManagementBulkActionModelGenerated
	
	#region BuyerDossierManagementBulkActionModelValidatorGenerated
	
	/// <summary>
	/// Generic validator base for the model. The partial subclass adds no members, so the
	/// OnValidate result below is the result used for this node type.
	/// </summary>
	[Serializable()]
    public abstract class BuyerDossierManagementBulkActionModelValidatorGenerated : NodeValidator<BuyerDossierManagementBulkActionModel>
    {
		/// <summary>
		/// Validates the specified node value.
		/// </summary>
		/// <param name="node">The node to validate.</param>
		/// <returns>true if the specified node value is valid; otherwise, false.</returns>
		protected override bool OnValidate(BuyerDossierManagementBulkActionModel node)
        {
            // No rule is checked, so this override accepts every node, including one left
            // unchanged since construction.
            bool retValue = true;
            return retValue;
		}
	}
	#endregion BuyerDossierManagementBulkActionModelValidatorGenerated
	
	#region BuyerDossierManagementBulkActionModelValueNodeGenerated
	/// <summary>
	///	<c>BuyerDossierManagementBulkActionModelValueNode</c> value node.
    /// </summary>
	[Serializable()]
    public abstract class BuyerDossierManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<BuyerDossierManagementBulkActionModel>
    {
		#region Constructors
		
		/// <summary>
		/// The parameterless form creates the wrapper without a model instance, leaving any initial
		/// value to MVCModelValueNodeBase.
		/// </summary>
		public BuyerDossierManagementBulkActionModelValueNodeGenerated()
		{
		}
		
		/// <summary>
		/// Hands the given model to MVCModelValueNodeBase, which takes over how the value is stored
		/// and tracked.
		/// </summary>
		public BuyerDossierManagementBulkActionModelValueNodeGenerated(BuyerDossierManagementBulkActionModel value)
		 : base(value)
        {
        }
		#endregion Constructors
	}
	#endregion BuyerDossierManagementBulkActionModelValueNodeGenerated
	
	#region BuyerDossierManagementBulkActionModelCollectionGenerated
	/// <summary>
	///	<c>BuyerDossierManagementBulkActionModelCollection</c> value node.
    /// </summary>
	[Serializable()]
    public abstract class BuyerDossierManagementBulkActionModelCollectionGenerated : NodeBase<BuyerDossierManagementBulkActionModel>
    {
    }
	#endregion BuyerDossierManagementBulkActionModelCollectionGenerated
	
	#region BuyerDossierManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	/// <summary>
	///	<c>BuyerDossierManagementBulkActionModelValueNodeCollectionValueNode</c> value node collection base.
    /// </summary>		
	[Serializable()]
    public abstract class BuyerDossierManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerDossierManagementBulkActionModelValueNode, BuyerDossierManagementBulkActionModel>
    {
    }
	#endregion BuyerDossierManagementBulkActionModelValueNodeCollectionValueNodeGenerated
}
