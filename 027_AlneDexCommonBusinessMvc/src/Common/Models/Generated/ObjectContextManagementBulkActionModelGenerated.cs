using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
	#region Model
    /// <summary>
    /// Object context management bulk action model generated
    /// </summary>
	[Serializable]
    public abstract partial class ObjectContextManagementBulkActionModelGenerated : MVCInstanceModelBase
    {
        #region Auto generated properties
        /// <summary>
        /// Init action enum for this model, which determines how the model should be initialized
        /// </summary>
		private System.Nullable<ObjectContextManagementBulkActionInitActionEnum> _initAction;
        public ObjectContextManagementBulkActionInitActionEnum InitAction 
        {
        	get
        	{
        		// A missing init action is resolved lazily to Activate on first read and then
        		// stored, so later reads return the stored value even if the default would differ.
        		if(!_initAction.HasValue)
                {
                	_initAction = ObjectContextManagementBulkActionInitActionEnum.Activate;
                }
                
                return _initAction.Value;
            }
            
            set 
            { 
            	_initAction = value;
            }
        }

		/// <summary>
        /// Enum for current perspective of this model, handled as integers in the framework
        /// </summary>
		public ObjectContextManagementBulkActionPerspectiveEnum CurrentPerspective
		{
			get 
			{ 
        		// A null perspective is reported as Default but not written back, so the backing
        		// field stays null until a value is set explicitly.
        		if(!_enumCurrentPerspective.HasValue) return ObjectContextManagementBulkActionPerspectiveEnum.Default;
        		
        		return _enumCurrentPerspective.Value; 
			}
			
			set 
			{ 
				_enumCurrentPerspective = value; 
			}
		}
        
        /// <summary>
        /// Contains all available screen codes for this model
        /// </summary>
		private List<string> availableScreenCodes;

        /// <summary>
        /// Contains  the result of searching for your MetaObjects
        /// </summary>
		private MetaObjectContextSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		public virtual MetaObjectContextSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get 
			{ 
				return _matchingResult;
			}
			
			protected set 
			{
				_matchingResult = value;
			}
		}

        /// <summary>
        /// Contains all parameters for the criteria of your search
        /// </summary>
		private MetaObjectContextSearchQueryParametersModelValueNode _searchCriteria;
		public virtual MetaObjectContextSearchQueryParametersModelValueNode SearchCriteria
		{
			get 
			{ 
				return _searchCriteria;
			}
			
			protected set 
			{
				_searchCriteria = value;
			}
		}

        /// <summary>
        /// Indicates wether the search box is displayed with advanced search parameters
        /// </summary>
		private BooleanValueNode _displayAdvancedParams;
		public virtual BooleanValueNode DisplayAdvancedParams
		{
			get 
			{ 
				return _displayAdvancedParams;
			}
			
			protected set 
			{
				_displayAdvancedParams = value;
			}
		}

        /// <summary>
        /// Checks wether the search form has been used to perform a search
        /// </summary>
		private BooleanValueNode _searchExecuted;
		public virtual BooleanValueNode SearchExecuted
		{
			get 
			{ 
				return _searchExecuted;
			}
			
			protected set 
			{
				_searchExecuted = value;
			}
		}

        /// <summary>
        /// Pagenumber used in the search result section for navigation through the search result
        /// </summary>
		private Int32ValueNode _pageNumber;
		public virtual Int32ValueNode PageNumber
		{
			get 
			{ 
				return _pageNumber;
			}
			
			protected set 
			{
				_pageNumber = value;
			}
		}

        /// <summary>
        /// Representing the first result index of the result
        /// </summary>
		private Int32ValueNode _startIndex;
		public virtual Int32ValueNode StartIndex
		{
			get 
			{ 
				return _startIndex;
			}
			
			protected set 
			{
				_startIndex = value;
			}
		}

        /// <summary>
        /// Representing the last result index of the result
        /// </summary>
		private Int32ValueNode _endIndex;
		public virtual Int32ValueNode EndIndex
		{
			get 
			{ 
				return _endIndex;
			}
			
			protected set 
			{
				_endIndex = value;
			}
		}

        /// <summary>
        /// Current paging style selected from the options: NumberedPaging or SimplePaging
        /// </summary>
		private Int32ValueNode _currentPagingStyle;
		public virtual Int32ValueNode CurrentPagingStyle
		{
			get 
			{ 
				return _currentPagingStyle;
			}
			
			protected set 
			{
				_currentPagingStyle = value;
			}
		}

        /// <summary>
        /// Indicates wether or not the search using custom form of query or search parameters form
        /// </summary>
		private BooleanValueNode _customSearchMode;
		public virtual BooleanValueNode CustomSearchMode
		{
			get 
			{ 
				return _customSearchMode;
			}
			
			protected set 
			{
				_customSearchMode = value;
			}
		}

        /// <summary>
        /// Model representing the current user selected folder
        /// </summary>
		private FolderModelValueNode _selectedFolder;
		public virtual FolderModelValueNode SelectedFolder
		{
			get 
			{ 
				return _selectedFolder;
			}
			
			protected set 
			{
				_selectedFolder = value;
			}
		}

        /// <summary>
        /// Collection of folders, to used when performing bulk actions on more than one folder.
        /// </summary>
		private FolderModelValueNodeCollectionValueNode _extraFolders;
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
		{
			get 
			{ 
				return _extraFolders;
			}
			
			protected set 
			{
				_extraFolders = value;
			}
		}

        /// <summary>
        /// Result of a custom criteria search for MetaObjectContexts in a database
        /// </summary>
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
			get 
			{ 
				return _customQueryResult;
			}
			
			protected set 
			{
				_customQueryResult = value;
			}
		}

        /// <summary>
        /// Column collection of the custom query in lines of text
        /// </summary>
		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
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
        /// Collection of MetaObjectContexts, that had been selected on the index screen
        /// </summary>
		private Int64ValueNodeCollection _metaObjectContextsSelected;
		public virtual Int64ValueNodeCollection MetaObjectContextsSelected
		{
			get 
			{ 
				return _metaObjectContextsSelected;
			}
			
			protected set 
			{
				_metaObjectContextsSelected = value;
			}
		}

        /// <summary>
        /// Sort order for result list, used to drill down into result or to just sort
        /// </summary>
		private StringValueNode _resultListSortOrder;
		public virtual StringValueNode ResultListSortOrder
		{
			get 
			{ 
				return _resultListSortOrder;
			}
			
			protected set 
			{
				_resultListSortOrder = value;
			}
		}
        #endregion

        #region IsDirty
        public override bool IsDirty
        {
            get
            {
                // Every child node is read without a null check, so this throws if any protected
                // setter has replaced a child with null. Base dirtiness is checked first and
                // short-circuits the rest.
                return base.IsDirty ||( _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _metaObjectContextsSelected.IsDirty || _resultListSortOrder.IsDirty);
            }
        }
        #endregion

        #region Construction
        private System.Nullable<ObjectContextManagementBulkActionPerspectiveEnum> _enumCurrentPerspective = null;
        /// <summary>
        /// This constructor should never be called directly, always use the creator method "Create" to ensure, that users specific overrides in hooks are called as well as any auto-generated initialization code
        /// </summary>
        /// <param name="initAction">Init action for this model, which determines how it is initialized</param>
        /// <param name="initPerspective">Init perspective for this model, which determines how it is initialized</param>
        public ObjectContextManagementBulkActionModelGenerated(System.Nullable<ObjectContextManagementBulkActionInitActionEnum> initAction, System.Nullable<ObjectContextManagementBulkActionPerspectiveEnum> initPerspective) : base()
        {
        	// Handle enums
    		this._initAction = initAction;
    		// Both enums are stored before any child node is created, so code reached through
    		// AddChildNode already sees the requested init action and perspective.
    		this._enumCurrentPerspective = initPerspective;
    		
			// First set the node ID and indicate this is the owner
			this.NodeId = new NodeIdentifier() { Name = "ObjectContextManagementBulkActionModel", Owner = this };
            
            // Add the matching results
			MatchingResult = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextSearchQueryResultSetModelValueNodeCollectionValueNode();
			// Each child is assigned to its property before AddChildNode, so the field and the
			// tree entry refer to the same instance. Replacing a property later through its setter
			// does not update the tree.
			AddChildNode(MatchingResult);

            // Add the current search parameters
			SearchCriteria = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextSearchQueryParametersModelValueNode();
			// The search criteria node is registered second, after the matching result, and
			// children are added in a fixed order that the tree keeps.
			AddChildNode(SearchCriteria);

            // Add the display advanced params
			DisplayAdvancedParams = new BooleanValueNode();
			AddChildNode(DisplayAdvancedParams);

            // Add the Search executed
			SearchExecuted = new BooleanValueNode();
			AddChildNode(SearchExecuted);

            // Add the page number
			PageNumber = new Int32ValueNode();
			// The page number, start index and end index are created with their node defaults.
			// Nothing here keeps them consistent with one another or with the result count.
			AddChildNode(PageNumber);

            // Add the start index
			StartIndex = new Int32ValueNode();
			AddChildNode(StartIndex);

            // Add the end index
			EndIndex = new Int32ValueNode();
			AddChildNode(EndIndex);

            // Add the current paging style
			CurrentPagingStyle = new Int32ValueNode();
			// The paging style is stored as a plain integer node, so any integer is accepted here;
			// no check limits it to the known paging styles.
			AddChildNode(CurrentPagingStyle);

            // Add the customSearch
			CustomSearchMode = new BooleanValueNode();
			AddChildNode(CustomSearchMode);

            // AddFolder model
			SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			AddChildNode(SelectedFolder);

            // Add the extra folders
			ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			// Extra folders start as an empty collection next to the single selected folder, so a
			// bulk action over one folder leaves this collection empty.
			AddChildNode(ExtraFolders);

            // Add the custom query result
			CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryResult);

            // Add the custom query result columns tittle
			CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryColumns);

            // Add the MetaObjectContextsSelected
			MetaObjectContextsSelected = new Int64ValueNodeCollection();
			// The selected context identifiers are 64-bit values held in a plain collection node,
			// and nothing here rejects repeated identifiers.
			AddChildNode(MetaObjectContextsSelected);

            // Add the resultlist sortorder
			ResultListSortOrder = new StringValueNode();
			// The sort order is free text, and its format is left to whatever code reads it.
			AddChildNode(ResultListSortOrder);
            
            // Set the validator
			Validator = new ObjectContextManagementBulkActionModelValidator();
        }
        #endregion
    }
	#endregion

	#region Model validator
    /// <summary>
    /// Generated model validator
    /// </summary>
    [Serializable]
	public abstract partial class ObjectContextManagementBulkActionModelValidatorGenerated : NodeValidator<ObjectContextManagementBulkActionModel>
	{
		#region OnValidate
		/// <summary>
		/// Validation override method for node
		/// </summary>
		/// <param name="node">Node to validate</param>
		/// <returns>True if the node is valid and can be accepted</returns>
        protected override bool OnValidate(ObjectContextManagementBulkActionModel node)
        {
            // No rule is checked here, so every node passes validation unless a partial or derived
            // class adds its own checks.
            bool isValid = true;

            return isValid;
        }
        #endregion
    }
    #endregion

	#region Model value node
    /// <summary>
    /// Generated model value node
    /// </summary>
    [Serializable]
    public abstract partial class ObjectContextManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<ObjectContextManagementBulkActionModel>
    {
        #region Construction
        /// <summary>
        /// Constructor for auto-instantiation calls
        /// </summary>
        public ObjectContextManagementBulkActionModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Constructor with via value
        /// </summary>
        /// <param name="value"></param>
        public ObjectContextManagementBulkActionModelValueNodeGenerated(ObjectContextManagementBulkActionModel value) : base(value)
        {
        }
        #endregion
    }
    #endregion

	#region Model collection
	/// <summary>
	/// Generated model collection
	/// </summary>
	[Serializable]
	public abstract partial class ObjectContextManagementBulkActionModelCollectionGenerated : NodeBase<ObjectContextManagementBulkActionModel>
    {
    	#region Construction
    	
    	/// <summary>
		/// Constructor for auto-instantiation calls
    	/// </summary>
    	protected ObjectContextManagementBulkActionModelCollectionGenerated() : base()
        {
		}
    	#endregion
    }
    #endregion

	#region Model value node collection
    /// <summary>
    /// Generated model value node collection value node
    /// </summary>
    [Serializable]
    public abstract partial class ObjectContextManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ObjectContextManagementBulkActionModelValueNode, ObjectContextManagementBulkActionModel>
    {
        #region Construction
		/// <summary>
		/// Constructor for auto-instantiation calls
		/// </summary>
		protected ObjectContextManagementBulkActionModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
        #endregion
    }
    #endregion
}
