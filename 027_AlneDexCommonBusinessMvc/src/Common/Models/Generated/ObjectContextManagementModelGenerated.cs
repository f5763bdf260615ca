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
    /// Object context management model generated
    /// </summary>
	[Serializable]
    public abstract class ObjectContextManagementModelGenerated : MVCInstanceModelBase
    {
        #region Auto generated properties
        /// <summary>
        /// Init action enum for this model, which determines how the model should be initialized
        /// </summary>
		private System.Nullable<ObjectContextManagementInitActionEnum> _initAction;
        public ObjectContextManagementInitActionEnum InitAction 
        {
        	get
        	{
        		// A missing init action is resolved lazily to Index on first read and then stored
        		// for later reads.
        		if(!_initAction.HasValue)
                {
                	_initAction = ObjectContextManagementInitActionEnum.Index;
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
		public ObjectContextManagementPerspectiveEnum CurrentPerspective
		{
			get 
			{ 
        		// A null perspective reads as Default without changing the stored null.
        		if(!_enumCurrentPerspective.HasValue) return ObjectContextManagementPerspectiveEnum.Default;
        		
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
        /// Contains the result of searching for your MetaObjects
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
        /// Collection of additional folders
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
        /// Result of a custom criteria search for MetaObjectContexts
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
        /// Column collection of the custom query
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
        #endregion

        #region IsDirty
        public override bool IsDirty
        {
            get
            {
                // Every child node is read without a null check, so this throws if a protected
                // setter has replaced a child with null. Unlike the bulk action model, there are
                // no selection or sort-order children to check here.
                return base.IsDirty ||( _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty);
            }
        }
        #endregion

        #region Construction
        private System.Nullable<ObjectContextManagementPerspectiveEnum> _enumCurrentPerspective = null;
        /// <summary>
        /// This constructor should never be called directly, always use the creator method "Create" to ensure, that users specific overrides in hooks are called as well as any auto-generated initialization code
        /// </summary>
        /// <param name="initAction">Init action for this model, which determines how it is initialized</param>
        /// <param name="initPerspective">Init perspective for this model, which determines how it is initialized</param>
        public ObjectContextManagementModelGenerated(System.Nullable<ObjectContextManagementInitActionEnum> initAction, System.Nullable<ObjectContextManagementPerspectiveEnum> initPerspective) : base()
        {
        	// Handle enums
    		this._initAction = initAction;
    		// Both enums are stored before any child node is created, so code reached through
    		// AddChildNode sees the requested values.
    		this._enumCurrentPerspective = initPerspective;
    		
			// First set the node ID and indicate this is the owner
			this.NodeId = new NodeIdentifier() { Name = "ObjectContextManagementModel", Owner = this };
            
            // Add the matching results
			MatchingResult = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextSearchQueryResultSetModelValueNodeCollectionValueNode();
			// The property is set before AddChildNode, so the field and the tree entry share one
			// instance. Replacing a property later through its setter does not update the tree.
			AddChildNode(MatchingResult);

            // Add the current search parameters
			SearchCriteria = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextSearchQueryParametersModelValueNode();
			AddChildNode(SearchCriteria);

            // Add the display advanced params
			DisplayAdvancedParams = new BooleanValueNode();
			AddChildNode(DisplayAdvancedParams);

            // Add the search executed
			SearchExecuted = new BooleanValueNode();
			AddChildNode(SearchExecuted);

            // Add the page number
			PageNumber = new Int32ValueNode();
			AddChildNode(PageNumber);

            // Add the start index
			StartIndex = new Int32ValueNode();
			AddChildNode(StartIndex);

            // Add the end index
			EndIndex = new Int32ValueNode();
			AddChildNode(EndIndex);

            // Add the current paging style
			CurrentPagingStyle = new Int32ValueNode();
			// The paging style is an unconstrained integer node; nothing here limits it to the
			// known styles.
			AddChildNode(CurrentPagingStyle);

            // Add the custom search mode
			CustomSearchMode = new BooleanValueNode();
			AddChildNode(CustomSearchMode);

            // Add the selected folder
			SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			AddChildNode(SelectedFolder);

            // Add the extra folders
			ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			AddChildNode(ExtraFolders);

            // Add the custom query result
			CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryResult);

            // Add the custom query result columns
			CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			// This is the last child added. The validator is set afterwards, once the tree is
			// complete.
			AddChildNode(CustomQueryColumns);
            
            // Set the validator
			Validator = new ObjectContextManagementModelValidator();
        }
        #endregion
    }
	#endregion
}
