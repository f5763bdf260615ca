/*
 * Generated base for the connect-users management model, a tree node for a
 * company-name-by-resources search. Its children are value nodes for criteria, matching results,
 * paging positions, display flags, folder selection, and custom query rows and columns. The
 * constructor stores the optional start action and perspective, names the node, creates each child
 * and registers it through AddChildNode, then attaches the validator. IsDirty is computed on
 * demand by OR-ing the base flag with each child's flag, so a change in any child marks the whole
 * model dirty. Reading the action or perspective with nothing stored yields a fixed default.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class ConnectUsersManagementModelGenerated : MVCInstanceModelBase
	{
	    private ConnectUsersManagementInitActionEnum? _initAction;
	    /// <summary>
	    /// Lazy default: when no action was given, the first read stores Index in the field and
	    /// returns it, so later reads and serialization see Index. A set always replaces the stored
	    /// value.
	    /// </summary>
	    public ConnectUsersManagementInitActionEnum InitAction  
	    {
	    	get 
	    	{ 
	    		if(!_initAction.HasValue)
	    		{
	    		_initAction = new ConnectUsersManagementInitActionEnum?(ConnectUsersManagementInitActionEnum.Index); 
	    		}
	    		return _initAction.Value;
	    	}
	    	// Wrapping in a nullable means the getter's default never overrides an explicitly set
	    	// action.
	    	set { _initAction = new ConnectUsersManagementInitActionEnum?(value); }
	    }
	    
	    
	    
	    
	
	    private List<string> availableScreenCodes;
	    
	    
	    
	    
	    
	    
	    
	    
	    /// <summary>
	    /// Gets/Sets the type
	    /// </summary>
	    public ConnectUsersManagementPerspectiveEnum CurrentPerspective
	    {
	    // Unlike InitAction, the Default fallback is not written back, so the field stays null
	    // until a value is set.
	    get { return _enumCurrentPerspective == null ? ConnectUsersManagementPerspectiveEnum.Default : _enumCurrentPerspective.Value; }
	    set { _enumCurrentPerspective = new ConnectUsersManagementPerspectiveEnum?(value); }
	    }
	    
	    private ConnectUsersManagementPerspectiveEnum? _enumCurrentPerspective = null;
	    
	     /// <summary>
	     /// Each child property below has a protected setter that only swaps the field and does not
	     /// call AddChildNode, so a replacement node is not registered by the setter. A replacement
	     /// must not be null, because IsDirty dereferences every one of these fields.
	     /// </summary>
	     private GetCompanyNameByResourcesQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
	            public virtual GetCompanyNameByResourcesQueryResultSetModelValueNodeCollectionValueNode MatchingResult
	            {
	                get { return _matchingResult; }
	                protected set { _matchingResult = value; }
	            }
	     private GetCompanyNameByResourcesQueryParametersModelValueNode _searchCriteria;
	            public virtual GetCompanyNameByResourcesQueryParametersModelValueNode SearchCriteria
	            {
	                get { return _searchCriteria; }
	                protected set { _searchCriteria = value; }
	            }
	     private BooleanValueNode _displayAdvancedParams;
	            public virtual BooleanValueNode DisplayAdvancedParams
	            {
	                get { return _displayAdvancedParams; }
	                protected set { _displayAdvancedParams = value; }
	            }
	     private BooleanValueNode _searchExecuted;
	            public virtual BooleanValueNode SearchExecuted
	            {
	                get { return _searchExecuted; }
	                protected set { _searchExecuted = value; }
	            }
	     private Int32ValueNode _pageNumber;
	            public virtual Int32ValueNode PageNumber
	            {
	                get { return _pageNumber; }
	                protected set { _pageNumber = value; }
	            }
	     private Int32ValueNode _startIndex;
	            public virtual Int32ValueNode StartIndex
	            {
	                get { return _startIndex; }
	                protected set { _startIndex = value; }
	            }
	     private Int32ValueNode _endIndex;
	            public virtual Int32ValueNode EndIndex
	            {
	                get { return _endIndex; }
	                protected set { _endIndex = value; }
	            }
	     private Int32ValueNode _currentPagingStyle;
	            public virtual Int32ValueNode CurrentPagingStyle
	            {
	                get { return _currentPagingStyle; }
	                protected set { _currentPagingStyle = value; }
	            }
	     private BooleanValueNode _customSearchMode;
	            public virtual BooleanValueNode CustomSearchMode
	            {
	                get { return _customSearchMode; }
	                protected set { _customSearchMode = value; }
	            }
	     private FolderModelValueNode _selectedFolder;
	            public virtual FolderModelValueNode SelectedFolder
	            {
	                get { return _selectedFolder; }
	                protected set { _selectedFolder = value; }
	            }
	     private FolderModelValueNodeCollectionValueNode _extraFolders;
	            public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
	            {
	                get { return _extraFolders; }
	                protected set { _extraFolders = value; }
	            }
	     private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
	            public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
	            {
	                get { return _customQueryResult; }
	                protected set { _customQueryResult = value; }
	            }
	     private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
	            public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
	            {
	                get { return _customQueryColumns; }
	                protected set { _customQueryColumns = value; }
	            }
	     
		    /// <summary>
		    /// Either argument may be null, in which case InitAction and CurrentPerspective fall
		    /// back to Index and Default. The perspective is written to the field directly,
		    /// bypassing the setter, so a null survives.
		    /// </summary>
		    public ConnectUsersManagementModelGenerated(ConnectUsersManagementInitActionEnum? initAction, ConnectUsersManagementPerspectiveEnum? initPerspective)
		    {
		    	_initAction = initAction;
		    	this._enumCurrentPerspective = initPerspective;
		    	// Owner points back at this instance, tying the name to this model object.
		    	this.NodeId = new NodeIdentifier { Name = "ConnectUsersManagementModel", Owner = this };
		    	 
	                // Each child is assigned first, then the property is read back for
	                // AddChildNode. The registered node is therefore the same object that IsDirty
	                // later checks.
	                MatchingResult = new GetCompanyNameByResourcesQueryResultSetModelValueNodeCollectionValueNode();
	                this.AddChildNode(MatchingResult);
	                SearchCriteria = new GetCompanyNameByResourcesQueryParametersModelValueNode();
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
	                ExtraFolders = new FolderModelValueNodeCollectionValueNode();
	                this.AddChildNode(ExtraFolders);
	                CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
	                this.AddChildNode(CustomQueryResult);
	                CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
	                this.AddChildNode(CustomQueryColumns);
	                 
				// Assigned after all children exist. This is the concrete validator subclass,
				// which adds no checks of its own.
				this.Validator = new ConnectUsersManagementModelValidator();  
		    }
	    
	    /// <summary>
	    /// Evaluation short-circuits at the first dirty flag; for example, a changed PageNumber
	    /// yields true without consulting later children. Each field is cast to a NodeBase form to
	    /// reach its IsDirty. The collection-style children use NodeBase over their item node type,
	    /// and the others use NodeBase over INode.
	    /// </summary>
	    public override bool IsDirty
	    {
	    	get 
	    	{
	    		return 
		base.IsDirty
	        || ((NodeBase<NodeBase<GetCompanyNameByResourcesQueryResultSetModelValueNode>>)this._matchingResult).IsDirty
	        || ((NodeBase<INode>)this._searchCriteria).IsDirty
	        || ((NodeBase<INode>)this._displayAdvancedParams).IsDirty
	        || ((NodeBase<INode>)this._searchExecuted).IsDirty
	        || ((NodeBase<INode>)this._pageNumber).IsDirty
	        || ((NodeBase<INode>)this._startIndex).IsDirty
	        || ((NodeBase<INode>)this._endIndex).IsDirty
	        || ((NodeBase<INode>)this._currentPagingStyle).IsDirty
	        || ((NodeBase<INode>)this._customSearchMode).IsDirty
	        || ((NodeBase<INode>)this._selectedFolder).IsDirty
	        || ((NodeBase<NodeBase<FolderModelValueNode>>)this._extraFolders).IsDirty
	        || ((NodeBase<NodeBase<QueryResultRowModelValueNode>>)this._customQueryResult).IsDirty
	        || ((NodeBase<NodeBase<QueryResultColumnModelValueNode>>)this._customQueryColumns).IsDirty
	    		;
	    	}
	    }
	 }

	[Serializable]
	public abstract class ConnectUsersManagementModelValidatorGenerated : NodeValidator<ConnectUsersManagementModel>
	{
	
		/// <summary>
		/// Has no checks: res starts true and is returned unchanged, so every model passes.
		/// </summary>
		protected override bool OnValidate(ConnectUsersManagementModel node)
        {
            var res = true;
            
            return res;
        }
	
	}
	/// <summary>
	/// Value node containing an object of type <see cref="ConnectUsersManagementModel" />. 
	/// </summary>
	[Serializable]
	public abstract class ConnectUsersManagementModelValueNodeGenerated : MVCModelValueNodeBase<ConnectUsersManagementModel>
	{ 
		/// <summary>
		/// Value node wrapping one model: this form starts empty, and the next one holds the given
		/// model.
		/// </summary>
		public ConnectUsersManagementModelValueNodeGenerated()
		{
		}

		public ConnectUsersManagementModelValueNodeGenerated(ConnectUsersManagementModel value) : base(value) {}
	}
	
	/// <summary>
	/// Collection base that only fixes NodeBase over the model type.
	/// </summary>
	[Serializable]
	public abstract class ConnectUsersManagementModelCollectionGenerated : NodeBase<ConnectUsersManagementModel>
	{
	}
	
	   /// <summary>
	   /// Collection value node that pairs the model's value node type with the model type for the
	   /// library collection base.
	   /// </summary>
	   [Serializable]
	   public abstract class ConnectUsersManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ConnectUsersManagementModelValueNode, ConnectUsersManagementModel>
	   {
	       
	   }
	}
