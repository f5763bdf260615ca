/*
 * Defines the abstract bases for a bulk-action page model built as a tree of value nodes, plus its
 * validator, collection and value-node wrapper bases. The model constructor stores the optional
 * init action and perspective, names the node, then creates each child value node and registers it
 * with AddChildNode before assigning the validator. The child properties expose those same
 * registered instances, and IsDirty combines the base flag with every child's flag. The validator
 * base accepts every model, and the wrapper bases only bind the generic library types to the
 * concrete model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.Mvc.Community.Events.Models.Generated 
{
    [Serializable]
    public abstract class EmailContentManagementBulkActionModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// The getter falls back to Delete when no action was given and stores that default, so
        /// after the first read the field is no longer null; for example, a model built with (null,
        /// null) returns Delete and keeps Delete from then on.
        /// </summary>
        public EmailContentManagementBulkActionInitActionEnum InitAction 
        {
            get
            {
                if (_initAction == null)
                {
                    _initAction = EmailContentManagementBulkActionInitActionEnum.Delete;
                }
                
                return _initAction.Value;
                
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Nullable so the constructor can record that no init action was passed; the InitAction
        /// getter resolves null to Delete.
        /// </summary>
        private EmailContentManagementBulkActionInitActionEnum? _initAction;

        /// <summary>
        /// Each child node field is assigned exactly once by the constructor through its property's
        /// protected setter, and the same instance is registered as a child node.
        /// </summary>
        private EmailContentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private EmailContentIndexedSearchQueryParametersModelValueNode _searchCriteria;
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
        private EmailTemplateModelValueNodeCollectionValueNode _templateList;
        private Int32ValueNode _sendEmailType;
        private Int64ValueNodeCollection _emailContentsSelected;
        private StringValueNode _resultListSortOrder;

		/// <summary>
		/// Unlike InitAction, this getter does not store its fallback: while the field is null,
		/// every read returns Default and the field stays null.
		/// </summary>
		public EmailContentManagementBulkActionPerspectiveEnum CurrentPerspective
		{
			get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                     return EmailContentManagementBulkActionPerspectiveEnum.Default;
                }
                return (EmailContentManagementBulkActionPerspectiveEnum)_enumCurrentPerspective;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Null means no perspective was chosen; the constructor overwrites this with the passed
        /// initPerspective, which may also be null.
        /// </summary>
        private EmailContentManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// The init values are stored first, then the node identity, then the children in a fixed
        /// sequence, with the validator assigned last once all children exist.
        /// </summary>
        public EmailContentManagementBulkActionModelGenerated(EmailContentManagementBulkActionInitActionEnum? initAction, EmailContentManagementBulkActionPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
			_enumCurrentPerspective = initPerspective;
            
			// Names the node with the concrete model name rather than the abstract class name and
			// ties the identifier back to this instance as its owner.
			NodeId = new NodeIdentifier() { Name = "EmailContentManagementBulkActionModel", Owner = this };
            
            // Each child is assigned to its property and then the same object is passed to
            // AddChildNode, so the property and the tree share one node; only the constructor
            // calls AddChildNode, so a later replacement through a protected setter would not
            // register the new node.
            MatchingResult = new EmailContentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(MatchingResult);
        
            SearchCriteria = new EmailContentIndexedSearchQueryParametersModelValueNode();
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
        
            TemplateList = new EmailTemplateModelValueNodeCollectionValueNode();
            AddChildNode(TemplateList);
        
            SendEmailType = new Int32ValueNode();
            AddChildNode(SendEmailType);
        
            // Unlike the other children, this is a collection of 64-bit values rather than a
            // single value node, but it is registered in the same way.
            EmailContentsSelected = new Int64ValueNodeCollection();
            AddChildNode(EmailContentsSelected);
        
            ResultListSortOrder = new StringValueNode();
            AddChildNode(ResultListSortOrder);
        
			// Uses the concrete validator subclass, which currently adds nothing to the generated
			// OnValidate.
			Validator = new EmailContentManagementBulkActionModelValidator();
		}

        /// <summary>
        /// The child properties are virtual and have protected setters, so code outside the class
        /// hierarchy can read and mutate the nodes but cannot swap them out.
        /// </summary>
        public virtual EmailContentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult 
        { 
            get { return _matchingResult; }
            protected set { _matchingResult = value; } 
        }
        
        public virtual EmailContentIndexedSearchQueryParametersModelValueNode SearchCriteria 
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

        public virtual EmailTemplateModelValueNodeCollectionValueNode TemplateList 
        { 
            get { return _templateList; }
            protected set { _templateList = value; } 
        }
        
        public virtual Int32ValueNode SendEmailType 
        { 
            get { return _sendEmailType; }
            protected set { _sendEmailType = value; } 
        }
        
        public virtual Int64ValueNodeCollection EmailContentsSelected 
        { 
            get { return _emailContentsSelected; }
            protected set { _emailContentsSelected = value; } 
        }
        
        public virtual StringValueNode ResultListSortOrder 
        { 
            get { return _resultListSortOrder; }
            protected set { _resultListSortOrder = value; } 
        }
        
        #region IsDirty
        /// <summary>
        /// Evaluation short-circuits on the first dirty node: if only PageNumber changed,
        /// base.IsDirty and the four earlier children are false, _pageNumber reports true, and the
        /// later children are never checked. A null child counts as clean. A new child field must
        /// be added here, or its changes will not make the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                   || (_matchingResult != null && _matchingResult.IsDirty)
                   || (_searchCriteria != null && _searchCriteria.IsDirty)
                   || (_displayAdvancedParams != null && _displayAdvancedParams.IsDirty)
                   || (_searchExecuted != null && _searchExecuted.IsDirty)
                   || (_pageNumber != null && _pageNumber.IsDirty)
                   || (_startIndex != null && _startIndex.IsDirty)
                   || (_endIndex != null && _endIndex.IsDirty)
                   || (_currentPagingStyle != null && _currentPagingStyle.IsDirty)
                   || (_customSearchMode != null && _customSearchMode.IsDirty)
                   || (_selectedFolder != null && _selectedFolder.IsDirty)
                   || (_extraFolders != null && _extraFolders.IsDirty)
                   || (_customQueryResult != null && _customQueryResult.IsDirty)
                   || (_customQueryColumns != null && _customQueryColumns.IsDirty)
                   || (_templateList != null && _templateList.IsDirty)
                   || (_sendEmailType != null && _sendEmailType.IsDirty)
                   || (_emailContentsSelected != null && _emailContentsSelected.IsDirty)
                   || (_resultListSortOrder != null && _resultListSortOrder.IsDirty)
                   ;
            }
        }
        #endregion
    }
    
    #region Validator
    [Serializable]
    public abstract class EmailContentManagementBulkActionModelValidatorGenerated : NodeValidator<EmailContentManagementBulkActionModel>
    { 
        /// <summary>
        /// valid starts as true and no check changes it, so every model passes; rules would have to
        /// be added here or overridden in a subclass.
        /// </summary>
        protected override bool OnValidate(EmailContentManagementBulkActionModel node)
        {
            var valid = true;
			return valid;
        }
    }
    #endregion
    
    #region Collection
	/// <summary>
	/// A collection base typed to the concrete model; it adds nothing to NodeBase.
	/// </summary>
	[Serializable]
	public abstract class EmailContentManagementBulkActionModelCollectionGenerated: NodeBase<EmailContentManagementBulkActionModel>
	{
	}
	#endregion
	
	#region ModelValueNode
	/// <summary>
	/// Wraps a whole model as a single value node so it can appear as a child inside another model
	/// tree.
	/// </summary>
	[Serializable]
	public abstract class EmailContentManagementBulkActionModelValueNodeGenerated: MVCModelValueNodeBase<EmailContentManagementBulkActionModel>
	{
	    /// <summary>
	    /// Creates the wrapper without a model; the parameterless form is also available for
	    /// serialization.
	    /// </summary>
	    public EmailContentManagementBulkActionModelValueNodeGenerated()
	    {
	    }
	    
	    /// <summary>
	    /// Passes the model to the library base, which holds it as this node's value.
	    /// </summary>
	    public EmailContentManagementBulkActionModelValueNodeGenerated(EmailContentManagementBulkActionModel value): base(value)
	    {
	    }
	}

	/// <summary>
	/// A collection of the model value-node wrappers, typed by both the wrapper and the model it
	/// holds; it adds nothing to the library base.
	/// </summary>
	[Serializable]
	public abstract class EmailContentManagementBulkActionModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<EmailContentManagementBulkActionModelValueNode, EmailContentManagementBulkActionModel>
	{
	}
	#endregion
}
