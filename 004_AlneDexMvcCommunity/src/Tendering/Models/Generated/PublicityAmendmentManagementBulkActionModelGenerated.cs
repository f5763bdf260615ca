/*
 * Holds the state of a bulk action screen for publicity amendments as a tree of value nodes:
 * search criteria and results, paging indexes, folder choices, custom query rows and columns,
 * selected amendment ids and sort order. The constructor builds every child node, registers each
 * with AddChildNode and attaches the validator, so after construction no child field is null.
 * IsDirty reports whether the model or any of these children has changed. InitAction and
 * CurrentPerspective are nullable backing values that fall back to Activate and Default when
 * nothing was chosen.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.CommandModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.ResponseParser;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Ioc.Containers;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
	/// Model type provides serialized data that transfers between views and controllers. Follows definition:
	/// the model is the application object. The view is the screen of presentation. 
	/// The model is where the data is defined as needed by your application. 
	/// </summary>
    [Serializable]
	public abstract class PublicityAmendmentManagementBulkActionModelGenerated : MVCInstanceModelBase
    {
	    #region Fields

        /// <summary>
        /// The initial action the screen runs with; reading it never yields an unset value.
        /// </summary>
        public PublicityAmendmentManagementBulkActionInitActionEnum InitAction 
        {
            get 
            {
                // The getter writes the field: the first read of an unset action stores Activate,
                // so later reads return that stored value even if the default logic changes.
                if(_initAction == null)
                {
                    _initAction = PublicityAmendmentManagementBulkActionInitActionEnum.Activate;
                }
                
                // The null check above guarantees a value here, so GetValueOrDefault never reaches
                // its own default.
                return _initAction.GetValueOrDefault();
            }
            
            set
            {
                _initAction = value;
            }
        }
        
        /// <summary>
        /// Null means no action was passed to the constructor; for example new model(null, null)
        /// leaves this null until InitAction is first read.
        /// </summary>
        private PublicityAmendmentManagementBulkActionInitActionEnum? _initAction;

        private List<string> availableScreenCodes;
         
        /// <summary>
        /// Each node field below is filled once by the constructor and added as a child node; the
        /// properties expose them and IsDirty reads them directly.
        /// </summary>
        private PublicityAmendmentSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        
        private PublicityAmendmentSearchQueryParametersModelValueNode _searchCriteria;
        
        private BooleanValueNode _displayAdvancedParams;
        
        private BooleanValueNode _searchExecuted;
        
        private Int32ValueNode _pageNumber;
        
        private Int32ValueNode _startIndex;
        
        private Int32ValueNode _endIndex;
        
        private Int32ValueNode _currentPagingStyle;
        
        private BooleanValueNode _customSearchMode;
        
        private FolderModelValueNode _selectedFolder;
        
        private StringValueNode _companyIdText;
        
        private KeyValuePairModelValueNodeCollectionValueNode _companyIdAutoCompleteDatasource;
        
        private BaseStateValueNodeCollection _baseStates;
        
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        
        private Int64ValueNodeCollection _publicityAmendmentsSelected;
        
        private StringValueNode _resultListSortOrder;

		/// <summary>
		/// Backing field designating current perspective.
		/// </summary>
		private PublicityAmendmentManagementBulkActionPerspectiveEnum? _enumCurrentPerspective;
	    #endregion Fields

		/// <summary>
		/// Current perspective property.
		/// </summary>
        public PublicityAmendmentManagementBulkActionPerspectiveEnum CurrentPerspective
        {
			get
			{
				// Unlike InitAction, the fallback is not stored: with no perspective the getter
				// returns Default on every read and the field stays null.
				return (!_enumCurrentPerspective.HasValue)
					? PublicityAmendmentManagementBulkActionPerspectiveEnum.Default
					: _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
	    }
		
		/// <summary>
		/// The node properties share one pattern: a virtual getter over the field and a protected
		/// setter, so only this class and its subclasses can swap a node.
		/// </summary>
		public virtual PublicityAmendmentSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult 
	    {
	        get
	        {
	            return _matchingResult;
	        }
	        
	        // Assigning a new node here only replaces the field; it is not registered with
	        // AddChildNode unless the caller does so, and IsDirty will then read the new node.
	        protected set
	        {
	            _matchingResult = value;
	        }
	    }
         
		
		public virtual PublicityAmendmentSearchQueryParametersModelValueNode SearchCriteria 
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
         
		
		public virtual StringValueNode CompanyIdText 
	    {
	        get
	        {
	            return _companyIdText;
	        }
	        
	        protected set
	        {
	            _companyIdText = value;
	        }
	    }
         
		
		public virtual KeyValuePairModelValueNodeCollectionValueNode CompanyIdAutoCompleteDatasource 
	    {
	        get
	        {
	            return _companyIdAutoCompleteDatasource;
	        }
	        
	        protected set
	        {
	            _companyIdAutoCompleteDatasource = value;
	        }
	    }
         
		
		public virtual BaseStateValueNodeCollection BaseStates 
	    {
	        get
	        {
	            return _baseStates;
	        }
	        
	        protected set
	        {
	            _baseStates = value;
	        }
	    }
         
		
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
         
		
		public virtual Int64ValueNodeCollection PublicityAmendmentsSelected 
	    {
	        get
	        {
	            return _publicityAmendmentsSelected;
	        }
	        
	        protected set
	        {
	            _publicityAmendmentsSelected = value;
	        }
	    }
         
		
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
        
        /// <summary>
        /// The model counts as changed when its own base state or any of the eighteen child nodes
        /// is dirty.
        /// </summary>
        public override bool IsDirty 
        { 
            get
            {
                 // Checks run left to right and stop at the first dirty node; each field is
                 // dereferenced, so this relies on the constructor having set every child, and a
                 // new child field must be added here too.
                 return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _companyIdText.IsDirty || _companyIdAutoCompleteDatasource.IsDirty || _baseStates.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _publicityAmendmentsSelected.IsDirty || _resultListSortOrder.IsDirty;
            }
        }
        
        /// <summary>
        /// Either argument may be null; the property getters then supply Activate and Default.
        /// </summary>
        public  PublicityAmendmentManagementBulkActionModelGenerated(PublicityAmendmentManagementBulkActionInitActionEnum? initAction, PublicityAmendmentManagementBulkActionPerspectiveEnum? initPerspective) 
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
        
            // Names this node and records itself as owner, giving the tree an identity for the
            // model before any children are attached.
            NodeId = new NodeIdentifier
            {
                Name = "PublicityAmendmentManagementBulkActionModel",
                Owner = this
            };

            // Each child is created and then registered through AddChildNode, in this order;
            // because the properties are virtual, a subclass override of a setter runs here,
            // before the subclass constructor body.
            MatchingResult = new PublicityAmendmentSearchQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(MatchingResult);
            SearchCriteria = new PublicityAmendmentSearchQueryParametersModelValueNode();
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
            CompanyIdText = new StringValueNode();
            AddChildNode(CompanyIdText);
            CompanyIdAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
            AddChildNode(CompanyIdAutoCompleteDatasource);
            BaseStates = new BaseStateValueNodeCollection();
            AddChildNode(BaseStates);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            AddChildNode(ExtraFolders);
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryColumns);
            PublicityAmendmentsSelected = new Int64ValueNodeCollection();
            AddChildNode(PublicityAmendmentsSelected);
            ResultListSortOrder = new StringValueNode();
            AddChildNode(ResultListSortOrder);
            // Set last, after all children exist, so the validator is attached to a fully built
            // tree.
            Validator = new PublicityAmendmentManagementBulkActionModelValidator();
        }
    }
}
