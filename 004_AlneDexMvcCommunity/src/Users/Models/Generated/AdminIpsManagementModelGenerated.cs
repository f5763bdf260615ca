/*
 * Defines the generated state tree for the admin IPs management model. One root model holds search
 * criteria, a result list, paging numbers, display flags, a folder selection and custom query
 * output, each as a child value node that the constructor creates and registers. InitAction and
 * CurrentPerspective are plain nullable fields that fall back to defaults when unset. IsDirty ORs
 * the root's own flag with every child's flag, so a change anywhere marks the whole model dirty.
 * Companion generated bases cover the validator, which always passes, the value node, the
 * collection and the collection value node.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Abstract base for AdminIpsManagementModel. Every child-node property has a protected setter,
    /// so outside code can change what a node contains but cannot swap the node itself.
    /// </summary>
    [Serializable]
    public abstract class AdminIpsManagementModelGenerated :  Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        #region Properties (with fields)
    
    
        
        /// <summary>
        /// Lazily defaulted: the first read of InitAction while the field is null stores Index in
        /// it, so after that read the field is never null again.
        /// </summary>
        private AdminIpsManagementInitActionEnum? _initAction;
        public AdminIpsManagementInitActionEnum  InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = AdminIpsManagementInitActionEnum.Index;
                }
            
                return _initAction.Value;
            }
            set
            { 
                _initAction = value;
            }
        }
        
        
        
        
        /// <summary>
        /// Unlike InitAction, reading CurrentPerspective while unset returns Default without
        /// writing it back, so the field stays null until it is assigned.
        /// </summary>
        private System.Nullable<AdminIpsManagementPerspectiveEnum> _enumCurrentPerspective  = default(System.Nullable<AdminIpsManagementPerspectiveEnum>);
    	public AdminIpsManagementPerspectiveEnum  CurrentPerspective
    	{
            get
            {
            	if(!_enumCurrentPerspective.HasValue)
            	{
            		return AdminIpsManagementPerspectiveEnum.Default;
            	}
            	return (AdminIpsManagementPerspectiveEnum) _enumCurrentPerspective;
            }
            set 
            {
                _enumCurrentPerspective = value;
            }
        }
    
    			
    	System.Collections.Generic.List<string> availableScreenCodes;
    	
    	
        
            /// <summary>
            /// Holds the result entries as AdminIpsSearchQueryResultSetModel value nodes; the
            /// constructor starts it as an empty collection.
            /// </summary>
            private AdminIpsSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
            public virtual AdminIpsSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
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
            /// Created with the parameterless value-node constructor, so no parameters model is
            /// supplied to it at construction.
            /// </summary>
            private AdminIpsSearchQueryParametersModelValueNode _searchCriteria;
            public virtual AdminIpsSearchQueryParametersModelValueNode SearchCriteria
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
            /// DisplayAdvancedParams, SearchExecuted and CustomSearchMode are plain
            /// BooleanValueNode children, and no default values are set for them here.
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
            /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are 32-bit nodes, while the
            /// search parameters use 64-bit StartIdx and EndIdx. Copying a value from the
            /// parameters into these nodes needs an explicit narrowing conversion, and values
            /// beyond the Int32 range do not fit.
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
            /// The paging style is a bare integer node, and this class places no constraint on its
            /// values.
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
            /// A collection of folder value nodes kept apart from SelectedFolder; nothing here ties
            /// the two together.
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
            /// CustomQueryResult and CustomQueryColumns are separate collections, so rows and
            /// columns are filled independently of each other.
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
        
        
       #region Properties (without fields)
        /// <summary>
        /// Short-circuit OR over the base flag and all thirteen child fields, in declaration order.
        /// Each field is dereferenced without a null check, so every one must stay non-null. A node
        /// added in the constructor must also be added here for its changes to count.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty  || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty;
            }
        }
		#endregion
		
		#region Constructors
        /// <summary>
        /// Stores the raw nullable arguments so that defaults apply only on read. It then names the
        /// node "AdminIpsManagementModel" with this instance as owner, creates and registers the
        /// children, and attaches the validator last.
        /// </summary>
        public AdminIpsManagementModelGenerated(
            System.Nullable<AdminIpsManagementInitActionEnum> initAction
            , System.Nullable<AdminIpsManagementPerspectiveEnum> initPerspective
        )
        {
            _initAction = initAction;
        	_enumCurrentPerspective = initPerspective;
            NodeId = new NodeIdentifier { Name = "AdminIpsManagementModel", Owner = this };
            // Each property is assigned before AddChildNode reads it back, and the children are
            // registered in declaration order. Dropping one AddChildNode would leave that node
            // unregistered, even though IsDirty still reads it.
            MatchingResult =  new AdminIpsSearchQueryResultSetModelValueNodeCollectionValueNode();            this.AddChildNode(MatchingResult);            SearchCriteria =  new AdminIpsSearchQueryParametersModelValueNode();            this.AddChildNode(SearchCriteria);            DisplayAdvancedParams =  new BooleanValueNode();            this.AddChildNode(DisplayAdvancedParams);            SearchExecuted =  new BooleanValueNode();            this.AddChildNode(SearchExecuted);            PageNumber =  new Int32ValueNode();            this.AddChildNode(PageNumber);            StartIndex =  new Int32ValueNode();            this.AddChildNode(StartIndex);            EndIndex =  new Int32ValueNode();            this.AddChildNode(EndIndex);            CurrentPagingStyle =  new Int32ValueNode();            this.AddChildNode(CurrentPagingStyle);            CustomSearchMode =  new BooleanValueNode();            this.AddChildNode(CustomSearchMode);            SelectedFolder =  new FolderModelValueNode();            this.AddChildNode(SelectedFolder);            ExtraFolders =  new FolderModelValueNodeCollectionValueNode();            this.AddChildNode(ExtraFolders);            CustomQueryResult =  new QueryResultRowModelValueNodeCollectionValueNode();            this.AddChildNode(CustomQueryResult);            CustomQueryColumns =  new QueryResultColumnModelValueNodeCollectionValueNode();            this.AddChildNode(CustomQueryColumns);
            this.Validator = new AdminIpsManagementModelValidator();
        }
        #endregion
    }
    
    [Serializable]
    public abstract class AdminIpsManagementModelValidatorGenerated: NodeValidator<AdminIpsManagementModel> 
    {
        #region Protected methods

	    /// <summary>
	    /// Never reads its argument, so every node, including null, passes at this level.
	    /// </summary>
	    protected override bool OnValidate(AdminIpsManagementModel node)
	    {
		    var generatedValidationResult = true;
		    return generatedValidationResult;
        }
        #endregion
    }
    /// <summary>
    /// Base for the single-model value node; both constructors only forward to
    /// MVCModelValueNodeBase, and the parameterless one supplies no model.
    /// </summary>
    [Serializable]
    public abstract class AdminIpsManagementModelValueNodeGenerated : MVCModelValueNodeBase<AdminIpsManagementModel>
    {
        #region Constructors

        public AdminIpsManagementModelValueNodeGenerated()
            : base()
        {
        }

        public AdminIpsManagementModelValueNodeGenerated(AdminIpsManagementModel value)
            : base(value)
        {
        }
        #endregion
    }
    
    /// <summary>
    /// Collection base over NodeBase&lt;AdminIpsManagementModel&gt;, with no members of its own.
    /// </summary>
    [Serializable]
    public abstract class AdminIpsManagementModelCollectionGenerated : NodeBase<AdminIpsManagementModel>
    {
    }
    /// <summary>
    /// Collection whose items are AdminIpsManagementModelValueNode instances, each holding one
    /// AdminIpsManagementModel.
    /// </summary>
    [Serializable]
    public abstract class AdminIpsManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdminIpsManagementModelValueNode, AdminIpsManagementModel>
    {
    }
}
