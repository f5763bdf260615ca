using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region EvaluationSheetManagementModel
	
	/// <summary>
	///  Represents a tree node having as description  on search sheets before Q&E session from management
	/// </summary>
	[Serializable]
	public abstract class EvaluationSheetManagementModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// InitAction falls back to Index when no action was passed to the constructor, and the
		/// getter stores that fallback, so later reads return Index even though nothing set it
		/// explicitly.
		/// </summary>
		public EvaluationSheetManagementInitActionEnum InitAction 
		{
			get
			{
			    // Null here only means the constructor received null and no setter has run since;
			    // after the first read the field is never null again.
			    if (!_initAction.HasValue)
			    {
			        _initAction = EvaluationSheetManagementInitActionEnum.Index;
			    }
				return _initAction.Value;
			}
			set { this._initAction = value; }
		}
		
		private EvaluationSheetManagementInitActionEnum? _initAction;
	
		
		/// <summary>
		/// Unlike InitAction, the getter does not store the Default fallback, so the field stays
		/// null until a value is assigned.
		/// </summary>
		public EvaluationSheetManagementPerspectiveEnum CurrentPerspective 
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					// Default is computed on every read while the field is null; code that checks
					// the field directly must treat null as Default.
					return EvaluationSheetManagementPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set { this._enumCurrentPerspective = value; }
		}

		private EvaluationSheetManagementPerspectiveEnum? _enumCurrentPerspective = null;

		/// <summary>
		/// A structured set of values, that allows only get element value by identifier.<br/>Matching result
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult 
		{ 
			get { return _matchingResult; }
			protected set { _matchingResult = value;}			
		}  
				
		/// <summary>
		/// A set of search criteria, organized on three different groups: Query Terms, Filter Criteria and advanced Filter Criteria.<br/>Search Criteria
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetIndexedSearchQueryParametersModelValueNode SearchCriteria 
		{ 
			get { return _searchCriteria; }
			protected set { _searchCriteria = value;}			
		}  
				
		/// <summary>
		/// Defines if we should show the advanced filter criteria<br/>Display advanced search/filter criteria
		/// </summary>
		public virtual BooleanValueNode DisplayAdvancedParams 
		{ 
			get { return _displayAdvancedParams; }
			protected set { _displayAdvancedParams = value;}			
		}  
				
		/// <summary>
		/// Defines whether search was already performed<br/>Search executed
		/// </summary>
		public virtual BooleanValueNode SearchExecuted 
		{ 
			get { return _searchExecuted; }
			protected set { _searchExecuted = value;}			
		}  
				
		/// <summary>
		/// Defines that the search has been performed using navigate by pages<br/>Page Number
		/// </summary>
		public virtual Int32ValueNode PageNumber 
		{ 
			get { return _pageNumber; }
			protected set { _pageNumber = value;}			
		}  
				
		/// <summary>
		/// Defines that the search has been performed using navigate by pages<br/>Start Index
		/// </summary>
		public virtual Int32ValueNode StartIndex 
		{ 
			get { return _startIndex; }
			protected set { _startIndex = value;}			
		}  
				
		/// <summary>
		/// Defines that the search has been performed using navigate by pages<br/>End Index
		/// </summary>
		public virtual Int32ValueNode EndIndex 
		{ 
			get { return _endIndex; }
			protected set { _endIndex = value;}			
		}  
				
		/// <summary>
		/// Defines the current page<br/>Current page
		/// </summary>
		public virtual Int32ValueNode CurrentPagingStyle 
		{ 
			get { return _currentPagingStyle; }
			protected set { _currentPagingStyle = value;}			
		}  
				
		/// <summary>
		/// Defines if the custom querybuilder was used for this search<br/>Custom Search
		/// </summary>
		public virtual BooleanValueNode CustomSearchMode 
		{ 
			get { return _customSearchMode; }
			protected set { _customSearchMode = value;}			
		}  
				
		/// <summary>
		/// Defines the folder where the procedures must be filtered from
		/// </summary>
		public virtual FolderModelValueNode SelectedFolder 
		{ 
			get { return _selectedFolder; }
			protected set { _selectedFolder = value;}			
		}  
				
		/// <summary>
		/// Defines which of the parent children folders must be removed from the filtering when scoring is open<br/>Extra Folders
		/// </summary>
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders 
		{ 
			get { return _extraFolders; }
			protected set { _extraFolders = value;}			
		}  
				
		/// <summary>
		/// Defines the query result.<br/>This 'memory' will be redrawed later.
		/// </summary>
		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult 
		{ 
			get { return _customQueryResult; }
			protected set { _customQueryResult = value;}			
		}  
				
		/// <summary>
		/// Defines the fields used to build the query results<br/>Result fields
		/// </summary>
		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns 
		{ 
			get { return _customQueryColumns; }
			protected set { _customQueryColumns = value;}			
		}  
				
		/// <summary>
		/// Defines the doc Unique Identifier for document management<br/>Document Unique Identifier
		/// </summary>
		public virtual StringValueNode DocUniqueIdentifier 
		{ 
			get { return _docUniqueIdentifier; }
			protected set { _docUniqueIdentifier = value;}			
		}  
				

		/// <summary>
		/// Gets whether the current node is changed or one of its child nodes has changed
		/// </summary>
		public override bool IsDirty
		{
			// Dirty state is the OR of the base flag and every child field. A new child field must
			// be added here as well as in the constructor, or changes to it will not mark the
			// model dirty. This getter dereferences each field, so it relies on the constructor
			// having set them all.
			get { return 			base.IsDirty || 			this._matchingResult.IsDirty || 			this._searchCriteria.IsDirty || 			this._displayAdvancedParams.IsDirty || 			this._searchExecuted.IsDirty || 			this._pageNumber.IsDirty || 			this._startIndex.IsDirty || 			this._endIndex.IsDirty || 			this._currentPagingStyle.IsDirty || 			this._customSearchMode.IsDirty || 			this._selectedFolder.IsDirty || 			this._extraFolders.IsDirty || 			this._customQueryResult.IsDirty || 			this._customQueryColumns.IsDirty || 			this._docUniqueIdentifier.IsDirty;
			}
		}

		private AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult; 					
		private AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetIndexedSearchQueryParametersModelValueNode _searchCriteria; 					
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
		private StringValueNode _docUniqueIdentifier; 					
		/// <summary>
		/// This field is not created in the constructor, not added as a child node and not part of
		/// IsDirty, so it stays null until some other code assigns it.
		/// </summary>
		private List<string> availableScreenCodes; 					

		/// <summary>
		/// Constructs a new instance for the <see cref="EvaluationSheetManagementModel"/> class
		/// </summary>
		/// <remarks>
		/// The node can also be instantiated by calling one of the other constructors. 
		/// </remarks>
		public EvaluationSheetManagementModelGenerated(EvaluationSheetManagementInitActionEnum? initAction, EvaluationSheetManagementPerspectiveEnum? initPerspective) 
		{
		    // Both values are stored as given, possibly null; the property getters supply the
		    // Index and Default fallbacks later.
		    this._initAction = initAction;
		    this._enumCurrentPerspective = initPerspective;
			// The node name is fixed for every instance, and Owner points back to this model so
			// the identifier can be traced to its node.
			NodeIdentifier id = new NodeIdentifier();
			id.Name = "EvaluationSheetManagementModel";
			id.Owner = this;
			this.NodeId = id;
			// Each child is created before it is registered, so no child field is ever null after
			// construction. The order of AddChildNode calls sets the order of children in the
			// tree.
			this.MatchingResult = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();			
			this.AddChildNode(this.MatchingResult);
			this.SearchCriteria = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetIndexedSearchQueryParametersModelValueNode();			
			this.AddChildNode(this.SearchCriteria);
			this.DisplayAdvancedParams = new BooleanValueNode();			
			this.AddChildNode(this.DisplayAdvancedParams);
			this.SearchExecuted = new BooleanValueNode();			
			this.AddChildNode(this.SearchExecuted);
			this.PageNumber = new Int32ValueNode();			
			this.AddChildNode(this.PageNumber);
			this.StartIndex = new Int32ValueNode();			
			this.AddChildNode(this.StartIndex);
			this.EndIndex = new Int32ValueNode();			
			this.AddChildNode(this.EndIndex);
			this.CurrentPagingStyle = new Int32ValueNode();			
			this.AddChildNode(this.CurrentPagingStyle);
			this.CustomSearchMode = new BooleanValueNode();			
			this.AddChildNode(this.CustomSearchMode);
			this.SelectedFolder = new FolderModelValueNode();			
			this.AddChildNode(this.SelectedFolder);
			this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();			
			this.AddChildNode(this.ExtraFolders);
			this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();			
			this.AddChildNode(this.CustomQueryResult);
			this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();			
			this.AddChildNode(this.CustomQueryColumns);
			this.DocUniqueIdentifier = new StringValueNode();			
			this.AddChildNode(this.DocUniqueIdentifier);
			// The validator is assigned last, after every child exists, so validation always finds
			// a complete tree.
			this.Validator = new EvaluationSheetManagementModelValidator();
		}
	}
	#endregion
	
	#region EvaluationSheetManagementModelValidator
	
	/// <summary>
	/// Validation class used to validate instances of EvaluationSheetManagementModel and their sub-trees. 
	/// </summary>
	/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator{T}.OnValidate"/>
	[Serializable]
	public abstract class EvaluationSheetManagementModelValidatorGenerated : NodeValidator<EvaluationSheetManagementModel>
	{		
		/// <summary>
		/// Validates the specified node. Handle validation based on a tree path inside descendant of the current node
		/// </summary>
		/// <param name="node">The node to validate</param>
		/// <returns>true if the node is valid, false otherwise</returns>
		protected override bool OnValidate(EvaluationSheetManagementModel node)
		{
			// No checks are made here, so validation of this node always succeeds; any rules must
			// go in an override.
			bool success = true;			
			return success;
		}
	}
	#endregion
	
	#region EvaluationSheetManagementModelValueNode
	
	/// <summary>
	/// Represent a generic structured set of value nodes that allows only get a element value by identifier. Description Lista EvaluationSheetManagementModel 
	/// </summary>
	[Serializable]
	public abstract class EvaluationSheetManagementModelValueNodeGenerated : MVCModelValueNodeBase<EvaluationSheetManagementModel>
	{
		/// <summary>
		/// Defines the tree node instances that will be instantiated for this type by its Factory.<br/>
		/// This must manually instantiate a default tree.
		/// </summary>
		/// <returns>A instance of the tree node</returns>
		public EvaluationSheetManagementModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Defines the tree node instances that will be instantiated for this type by its Factory.<br/>
		/// This must manually instantiate a default tree.
		/// </summary>
		/// <returns>A instance of the tree node</returns>
		public EvaluationSheetManagementModelValueNodeGenerated(EvaluationSheetManagementModel value) : base(value)
		{
		}
	}
	#endregion
	
	#region EvaluationSheetManagementModelCollection
	
	/// <summary>
	/// Definition of a collection of value nodes that contains EvaluationSheetManagementModel value nodes. 
	/// </summary>
	[Serializable]
	public abstract class EvaluationSheetManagementModelCollectionGenerated : NodeBase<EvaluationSheetManagementModel>
	{
	
	}
	#endregion
	
	#region EvaluationSheetManagementModelValueNodeCollectionValueNode
	
	/// <summary>
	/// Definition of a collection of value nodes that contains EvaluationSheetManagementModelValueNode value nodes. 
	/// </summary>
	[Serializable]
	public abstract class EvaluationSheetManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EvaluationSheetManagementModelValueNode, EvaluationSheetManagementModel> 
	{
	
	}
	#endregion
}
