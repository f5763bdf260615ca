/*
 * Holds the comparative evaluation management state as a tree node: search criteria, a
 * matching-result collection, paging integers, display and search-executed flags, and custom
 * search mode with its query rows and columns. It also holds a selected folder and extra folders.
 * The constructor creates each of the thirteen child nodes, stores it through its protected
 * property, attaches it with AddChildNode and then installs the management validator. IsDirty
 * combines the base flag with all thirteen children, while InitAction and CurrentPerspective fall
 * back to Index and Default when the constructor receives null. Abstract value node, collection
 * and collection value node bases for the model follow the class.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Grid.Models ;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ComparativeEvaluationManagementModelGenerated : MVCInstanceModelBase
	{
		#region Fields

		/// <summary>
		/// Stays null when the constructor receives null, until InitAction is read or set.
		/// </summary>
		private ComparativeEvaluationManagementInitActionEnum? _initAction;		
        private List<string>  availableScreenCodes;
		private ComparativeEvaluationIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		private ComparativeEvaluationIndexedSearchQueryParametersModelValueNode _searchCriteria;
		private BooleanValueNode _displayAdvancedParams;
		private BooleanValueNode _searchExecuted;
		private Int32ValueNode _pageNumber;
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		private Int32ValueNode _currentPagingStyle;
		private BooleanValueNode _customSearchMode;
		private FolderModelValueNode _selectedFolder;
		private FolderModelValueNodeCollectionValueNode _extraFolders;
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

		#endregion

		#region Properties

		/// <summary>
		/// The first read of a null field stores Index in it, so this getter changes state. After
		/// construction with null it yields Index, and a later set replaces that value.
		/// </summary>
		public ComparativeEvaluationManagementInitActionEnum InitAction
		{
		    get { if (!_initAction.HasValue) { _initAction = ComparativeEvaluationManagementInitActionEnum.Index; } return _initAction.Value; }
		    set { _initAction = value; }
		}

		/// <summary>
		/// Falls back to Default on every read without storing it, so a null field stays null until
		/// a value is set.
		/// </summary>
		public ComparativeEvaluationManagementPerspectiveEnum CurrentPerspective
		{
		    get { return _enumCurrentPerspective ?? ComparativeEvaluationManagementPerspectiveEnum.Default; }
		    set { _enumCurrentPerspective = value; }
		}

        /// <summary>
        /// All node-typed properties share this pattern: a public virtual getter over the backing
        /// field and a protected setter, so outside code cannot replace the node instance itself.
        /// </summary>
        public virtual ComparativeEvaluationIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
		    get { return _matchingResult; }
		    protected set { _matchingResult = value; }
		}

        public virtual ComparativeEvaluationIndexedSearchQueryParametersModelValueNode SearchCriteria
		{
		    get { return _searchCriteria; }
		    protected set { _searchCriteria = value; }
		}

        public virtual BooleanValueNode DisplayAdvancedParams
		{
		    get { return _displayAdvancedParams; }
		    protected set { _displayAdvancedParams = value; }
		}

        public virtual BooleanValueNode SearchExecuted
		{
		    get { return _searchExecuted; }
		    protected set { _searchExecuted = value; }
		}

        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are independent Int32ValueNode
        /// children, and nothing in this class links their values to each other or to
        /// MatchingResult.
        /// </summary>
        public virtual Int32ValueNode PageNumber
		{
		    get { return _pageNumber; }
		    protected set { _pageNumber = value; }
		}

        public virtual Int32ValueNode StartIndex
		{
		    get { return _startIndex; }
		    protected set { _startIndex = value; }
		}

        public virtual Int32ValueNode EndIndex
		{
		    get { return _endIndex; }
		    protected set { _endIndex = value; }
		}

        public virtual Int32ValueNode CurrentPagingStyle
		{
		    get { return _currentPagingStyle; }
		    protected set { _currentPagingStyle = value; }
		}

        public virtual BooleanValueNode CustomSearchMode
		{
		    get { return _customSearchMode; }
		    protected set { _customSearchMode = value; }
		}

        public virtual FolderModelValueNode SelectedFolder
		{
		    get { return _selectedFolder; }
		    protected set { _selectedFolder = value; }
		}

        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
		{
		    get { return _extraFolders; }
		    protected set { _extraFolders = value; }
		}

        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
		    get { return _customQueryResult; }
		    protected set { _customQueryResult = value; }
		}

        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
		    get { return _customQueryColumns; }
		    protected set { _customQueryColumns = value; }
		}

		/// <summary>
		/// Evaluates left to right and stops at the first dirty node, so it is true if the base or
		/// any one of the thirteen children is dirty. It dereferences each field, so every child
		/// must remain non-null, which the constructor ensures.
		/// </summary>
		public override bool IsDirty
		{
		    get { return base.IsDirty || _matchingResult.IsDirty  || _searchCriteria.IsDirty  || _displayAdvancedParams.IsDirty  || _searchExecuted.IsDirty  || _pageNumber.IsDirty  || _startIndex.IsDirty  || _endIndex.IsDirty  || _currentPagingStyle.IsDirty  || _customSearchMode.IsDirty  || _selectedFolder.IsDirty  || _extraFolders.IsDirty  || _customQueryResult.IsDirty  || _customQueryColumns.IsDirty ; }
		}
        #endregion

        #region Private fields

        /// <summary>
        /// The initializer runs before base(), and the constructor body then assigns
        /// initPerspective, so the argument always wins, null included.
        /// </summary>
        private ComparativeEvaluationManagementPerspectiveEnum? _enumCurrentPerspective = null;

        #endregion

		#region Construction and initialization

		/// <summary>
		/// Assigns through virtual property setters, so any derived override runs during this
		/// constructor, before the derived class's constructor body.
		/// </summary>
		public ComparativeEvaluationManagementModelGenerated(
    		ComparativeEvaluationManagementInitActionEnum? initAction,
    		ComparativeEvaluationManagementPerspectiveEnum? initPerspective)
    		:base()
		{
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
			// Gives the node the fixed name ComparativeEvaluationManagementModel and makes this
			// instance its owner.
			this.NodeId = new NodeIdentifier { Name = "ComparativeEvaluationManagementModel", Owner = this };
            // Every child is assigned before AddChildNode reads it back through the getter;
            // swapping any pair of lines would register null.
            MatchingResult = new ComparativeEvaluationIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(MatchingResult);
            SearchCriteria = new ComparativeEvaluationIndexedSearchQueryParametersModelValueNode();
            AddChildNode(SearchCriteria);
            DisplayAdvancedParams = new BooleanValueNode();
            AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new BooleanValueNode();
            AddChildNode(SearchExecuted);
            PageNumber = new Int32ValueNode();
            AddChildNode(PageNumber);
            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);
            CurrentPagingStyle = new Int32ValueNode();
            AddChildNode(CurrentPagingStyle);
            CustomSearchMode = new BooleanValueNode();
            AddChildNode(CustomSearchMode);
            SelectedFolder = new FolderModelValueNode();
            AddChildNode(SelectedFolder);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            AddChildNode(ExtraFolders);
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryColumns);
			// Installed after all children are attached;
			// ComparativeEvaluationManagementModelValidator inherits an OnValidate that returns
			// true.
			Validator = new ComparativeEvaluationManagementModelValidator();
        }

        #endregion	
	}
    
    #region Value nodes and collection value nodes

    /// <summary>
    /// Holds one management model as its value, passing the instance given to the second
    /// constructor on to MVCModelValueNodeBase.
    /// </summary>
    [Serializable]
    public abstract class ComparativeEvaluationManagementModelValueNodeGenerated : MVCModelValueNodeBase<ComparativeEvaluationManagementModel>
    {
        public ComparativeEvaluationManagementModelValueNodeGenerated()
            : base()
        {
        }

        public ComparativeEvaluationManagementModelValueNodeGenerated(ComparativeEvaluationManagementModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class ComparativeEvaluationManagementModelCollectionGenerated : NodeBase<ComparativeEvaluationManagementModel>
    {
        #region Construction and initialization

        protected ComparativeEvaluationManagementModelCollectionGenerated()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// Types a collection value node over the management value node and the management model.
    /// </summary>
    [Serializable]
    public abstract class ComparativeEvaluationManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ComparativeEvaluationManagementModelValueNode, ComparativeEvaluationManagementModel>
    {
        #region Construction and initialization

        protected ComparativeEvaluationManagementModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

        #endregion
    }
    #endregion
}
