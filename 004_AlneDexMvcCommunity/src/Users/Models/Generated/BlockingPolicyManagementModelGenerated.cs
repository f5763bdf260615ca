/*
 * Keeps a search page's state as a node tree: search criteria, matching results, paging counters,
 * folder selection, company text with its autocomplete source, base states and custom query rows
 * and columns. The constructor creates one value node per field, registers each as a child and
 * attaches the validator last. IsDirty combines the base flag with every child's flag. InitAction
 * and CurrentPerspective fall back to Index and Default when null was given.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	using System;
	using System.Collections.Generic;
	using AlneDex.Mvc.Community;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	
	/// <summary>
	/// This type is generated.
	/// </summary>
	[Serializable]
	public abstract class BlockingPolicyManagementModelGenerated : MVCInstanceModelBase
	{
        /// <summary>
        /// Null means no action was chosen; the getter replaces it with Index on first read and
        /// stores it, so later reads return Index.
        /// </summary>
        private BlockingPolicyManagementInitActionEnum? _initAction = null;
        public BlockingPolicyManagementInitActionEnum InitAction
        {
            get {
                if (_initAction == null)
                {
                    _initAction = BlockingPolicyManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }
		/// <summary>
		/// Unlike InitAction, this getter does not store the fallback, so the field stays null and
		/// each read returns Default until a value is set.
		/// </summary>
		public BlockingPolicyManagementPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (_enumCurrentPerspective == null) return BlockingPolicyManagementPerspectiveEnum.Default; 
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		private List<string> availableScreenCodes;
		
		private BlockingPolicySearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		
		private BlockingPolicySearchQueryParametersModelValueNode _searchCriteria;
		
		private BooleanValueNode _displayAdvancedParams;
		
		private BooleanValueNode _searchExecuted;
		
		private Int32ValueNode _pageNumber;
		
		private Int32ValueNode _startIndex;
		
		private Int32ValueNode _endIndex;
		
		private Int32ValueNode _currentPagingStyle;
		
		private BooleanValueNode _customSearchMode;
		
		private FolderModelValueNode _selectedFolder;
		
		private StringValueNode _companyText;
		
		private KeyValuePairModelValueNodeCollectionValueNode _companyAutoCompleteDatasource;
		
		private BaseStateValueNodeCollection _baseStates;
		
		private FolderModelValueNodeCollectionValueNode _extraFolders;
		
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		
		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		
		/// <summary>
		/// The constructor creates the node behind each of these properties. The protected setters
		/// only assign the field; a subclass that swaps a node must call AddChildNode itself, or
		/// the new node is not registered as a child.
		/// </summary>
		public virtual BlockingPolicySearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
			get
			{
				return _matchingResult;
			}
			protected set
			{
				_matchingResult = value;
			}
		}
		
		public virtual BlockingPolicySearchQueryParametersModelValueNode SearchCriteria {
			get
			{
				return _searchCriteria;
			}
			protected set
			{
				_searchCriteria = value;
			}
		}
		
		public virtual BooleanValueNode DisplayAdvancedParams {
			get
			{
				return _displayAdvancedParams;
			}
			protected set
			{
				_displayAdvancedParams = value;
			}
		}
		
		public virtual BooleanValueNode SearchExecuted {
			get
			{
				return _searchExecuted;
			}
			protected set
			{
				_searchExecuted = value;
			}
		}
		
		public virtual Int32ValueNode PageNumber {
			get
			{
				return _pageNumber;
			}
			protected set
			{
				_pageNumber = value;
			}
		}
		
		public virtual Int32ValueNode StartIndex {
			get
			{
				return _startIndex;
			}
			protected set
			{
				_startIndex = value;
			}
		}
		
		public virtual Int32ValueNode EndIndex {
			get
			{
				return _endIndex;
			}
			protected set
			{
				_endIndex = value;
			}
		}
		
		public virtual Int32ValueNode CurrentPagingStyle {
			get
			{
				return _currentPagingStyle;
			}
			protected set
			{
				_currentPagingStyle = value;
			}
		}
		
		public virtual BooleanValueNode CustomSearchMode {
			get
			{
				return _customSearchMode;
			}
			protected set
			{
				_customSearchMode = value;
			}
		}
		
		public virtual FolderModelValueNode SelectedFolder {
			get
			{
				return _selectedFolder;
			}
			protected set
			{
				_selectedFolder = value;
			}
		}
		
		public virtual StringValueNode CompanyText {
			get
			{
				return _companyText;
			}
			protected set
			{
				_companyText = value;
			}
		}
		
		public virtual KeyValuePairModelValueNodeCollectionValueNode CompanyAutoCompleteDatasource {
			get
			{
				return _companyAutoCompleteDatasource;
			}
			protected set
			{
				_companyAutoCompleteDatasource = value;
			}
		}
		
		public virtual BaseStateValueNodeCollection BaseStates {
			get
			{
				return _baseStates;
			}
			protected set
			{
				_baseStates = value;
			}
		}
		
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders {
			get
			{
				return _extraFolders;
			}
			protected set
			{
				_extraFolders = value;
			}
		}
		
		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
			get
			{
				return _customQueryResult;
			}
			protected set
			{
				_customQueryResult = value;
			}
		}
		
		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
			get
			{
				return _customQueryColumns;
			}
			protected set
			{
				_customQueryColumns = value;
			}
		}
		
		/// <summary>
		/// Short-circuit OR that returns true at the first dirty flag. Every backing field must be
		/// non-null, or reading this throws NullReferenceException. A new child field must be added
		/// both here and in the constructor, or changes to it won't mark the model dirty.
		/// </summary>
		public override bool IsDirty {
			get
			{
				return base.IsDirty 
					|| _matchingResult.IsDirty
					|| _searchCriteria.IsDirty
					|| _displayAdvancedParams.IsDirty
					|| _searchExecuted.IsDirty
					|| _pageNumber.IsDirty
					|| _startIndex.IsDirty
					|| _endIndex.IsDirty
					|| _currentPagingStyle.IsDirty
					|| _customSearchMode.IsDirty
					|| _selectedFolder.IsDirty
					|| _companyText.IsDirty
					|| _companyAutoCompleteDatasource.IsDirty
					|| _baseStates.IsDirty
					|| _extraFolders.IsDirty
					|| _customQueryResult.IsDirty
					|| _customQueryColumns.IsDirty
				;
			}
		}
		
		/// <summary>
		/// Declared below the properties but still initialized before the constructor body runs,
		/// like all field initializers.
		/// </summary>
		private BlockingPolicyManagementPerspectiveEnum? _enumCurrentPerspective = null;
		
		/// <summary>
		/// Both arguments are stored as given; nulls are resolved only when read. For example,
		/// (null, null) yields InitAction Index and CurrentPerspective Default.
		/// </summary>
		public BlockingPolicyManagementModelGenerated(BlockingPolicyManagementInitActionEnum? initAction, BlockingPolicyManagementPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// Gives the root node its name and makes this model its owner.
			this.NodeId = new NodeIdentifier() { Name = "BlockingPolicyManagementModel", Owner = this };
			// Each node is assigned through its property and then added as a child, so the child
			// order follows this sequence.
			MatchingResult = new BlockingPolicySearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);
			SearchCriteria = new BlockingPolicySearchQueryParametersModelValueNode();
			this.AddChildNode(SearchCriteria);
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
			SelectedFolder = new FolderModelValueNode();
			this.AddChildNode(SelectedFolder);
			CompanyText = new StringValueNode();
			this.AddChildNode(CompanyText);
			CompanyAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(CompanyAutoCompleteDatasource);
			BaseStates = new BaseStateValueNodeCollection();
			this.AddChildNode(BaseStates);
			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
			// Set after all children exist; the validator type has no rules of its own, and its
			// generated OnValidate accepts every model.
			this.Validator = new BlockingPolicyManagementModelValidator();
		}
	}
}
