/*
 * Defines the generated bases for the company registry config bulk action screen model: a tree
 * node whose constructor builds one child node per screen field and registers each with
 * AddChildNode. The fields cover search criteria, matching results, paging, folder selection,
 * portal code autocomplete, custom query output and selected ids. Two enum settings sit outside
 * the tree as nullable fields with fallback defaults. IsDirty ORs the base flag with the flag of
 * every non-null child, so an edit to any child marks the whole model dirty. A validator with no
 * checks, a value node wrapper, a collection and a value node collection complete the set, with
 * their concrete subclasses in the non-generated Models namespace.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Actions;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;


namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	#region Model
	///<summary>
	/// Holds the data model
	///</summary>
	[System.Serializable]
	public abstract class CompanyRegistryConfigManagementBulkActionModelGenerated:MVCInstanceModelBase
	{
		
		/// <summary>
		/// Null until it is set by the constructor argument or the setter; the InitAction getter
		/// turns null into Activate.
		/// </summary>
		private CompanyRegistryConfigManagementBulkActionInitActionEnum? _initAction;
		public CompanyRegistryConfigManagementBulkActionInitActionEnum InitAction
		{
			get
			{
				// Unlike CurrentPerspective, the fallback is written back into the field, so the
				// first read of a model built with a null initAction fixes the stored value at
				// Activate.
				if (!_initAction.HasValue)
				{
					this._initAction = CompanyRegistryConfigManagementBulkActionInitActionEnum.Activate;
				}
				return _initAction.Value; 
			} 
			set
			{
				this._initAction = value;
			}
		}		
		
		/// <summary>
		/// Unlike _initAction, a null here is never replaced; each read of CurrentPerspective
		/// returns Default until a value is assigned through the setter.
		/// </summary>
		private CompanyRegistryConfigManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
		
		public CompanyRegistryConfigManagementBulkActionPerspectiveEnum CurrentPerspective
		{
			get 
			{ 
				if (!_enumCurrentPerspective.HasValue){return CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Default;} 
				return _enumCurrentPerspective.Value; 
			} 
			set 
			{ 
				this._enumCurrentPerspective = value; 
			}
		}
	private List<string> availableScreenCodes;
		#region _matchingResult
		
		/// <summary>
		/// Each child node below is created once in the constructor and added there with
		/// AddChildNode; the protected setters only swap the field and never call AddChildNode, so
		/// this code does not add a node that is assigned later to the children.
		/// </summary>
		CompanyRegistryConfigSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;		
		///<summary>
		///Gets the _matchingResult node value
		///</summary>
		[SkipNodeMapping]
		public virtual CompanyRegistryConfigSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{ 
			get { return this._matchingResult; }
			protected set { this._matchingResult = value; } 
		}
		#endregion _matchingResult
		#region _searchCriteria
		
		CompanyRegistryConfigSearchQueryParametersModelValueNode _searchCriteria;		
		///<summary>
		///Gets the _searchCriteria node value
		///</summary>
		[SkipNodeMapping]
		public virtual CompanyRegistryConfigSearchQueryParametersModelValueNode SearchCriteria
		{ 
			get { return this._searchCriteria; }
			protected set { this._searchCriteria = value; } 
		}
		#endregion _searchCriteria
		#region _displayAdvancedParams
		
		/// <summary>
		/// Boolean children like this one each hold a single flag and, like every child, start as a
		/// fresh node from the constructor rather than as null.
		/// </summary>
		BooleanValueNode _displayAdvancedParams;		
		///<summary>
		///Gets the _displayAdvancedParams node value
		///</summary>
		[SkipNodeMapping]
		public virtual BooleanValueNode DisplayAdvancedParams
		{ 
			get { return this._displayAdvancedParams; }
			protected set { this._displayAdvancedParams = value; } 
		}
		#endregion _displayAdvancedParams
		#region _searchExecuted
		
		BooleanValueNode _searchExecuted;		
		///<summary>
		///Gets the _searchExecuted node value
		///</summary>
		[SkipNodeMapping]
		public virtual BooleanValueNode SearchExecuted
		{ 
			get { return this._searchExecuted; }
			protected set { this._searchExecuted = value; } 
		}
		#endregion _searchExecuted
		#region _pageNumber
		
		/// <summary>
		/// The three Int32 paging nodes (page number, start index and end index) are separate
		/// children, and nothing in this class keeps them consistent with each other, so code that
		/// changes one must update the others.
		/// </summary>
		Int32ValueNode _pageNumber;		
		///<summary>
		///Gets the _pageNumber node value
		///</summary>
		[SkipNodeMapping]
		public virtual Int32ValueNode PageNumber
		{ 
			get { return this._pageNumber; }
			protected set { this._pageNumber = value; } 
		}
		#endregion _pageNumber
		#region _startIndex
		
		Int32ValueNode _startIndex;		
		///<summary>
		///Gets the _startIndex node value
		///</summary>
		[SkipNodeMapping]
		public virtual Int32ValueNode StartIndex
		{ 
			get { return this._startIndex; }
			protected set { this._startIndex = value; } 
		}
		#endregion _startIndex
		#region _endIndex
		
		Int32ValueNode _endIndex;		
		///<summary>
		///Gets the _endIndex node value
		///</summary>
		[SkipNodeMapping]
		public virtual Int32ValueNode EndIndex
		{ 
			get { return this._endIndex; }
			protected set { this._endIndex = value; } 
		}
		#endregion _endIndex
		#region _currentPagingStyle
		
		/// <summary>
		/// The paging style is held as a plain Int32 rather than an enum, so no range is enforced
		/// on it here.
		/// </summary>
		Int32ValueNode _currentPagingStyle;		
		///<summary>
		///Gets the _currentPagingStyle node value
		///</summary>
		[SkipNodeMapping]
		public virtual Int32ValueNode CurrentPagingStyle
		{ 
			get { return this._currentPagingStyle; }
			protected set { this._currentPagingStyle = value; } 
		}
		#endregion _currentPagingStyle
		#region _customSearchMode
		
		BooleanValueNode _customSearchMode;		
		///<summary>
		///Gets the _customSearchMode node value
		///</summary>
		[SkipNodeMapping]
		public virtual BooleanValueNode CustomSearchMode
		{ 
			get { return this._customSearchMode; }
			protected set { this._customSearchMode = value; } 
		}
		#endregion _customSearchMode
		#region _selectedFolder
		
		FolderModelValueNode _selectedFolder;		
		///<summary>
		///Gets the _selectedFolder node value
		///</summary>
		[SkipNodeMapping]
		public virtual FolderModelValueNode SelectedFolder
		{ 
			get { return this._selectedFolder; }
			protected set { this._selectedFolder = value; } 
		}
		#endregion _selectedFolder
		#region _portalCodeText
		
		StringValueNode _portalCodeText;		
		///<summary>
		///Gets the _portalCodeText node value
		///</summary>
		[SkipNodeMapping]
		public virtual StringValueNode PortalCodeText
		{ 
			get { return this._portalCodeText; }
			protected set { this._portalCodeText = value; } 
		}
		#endregion _portalCodeText
		#region _portalCodeAutoCompleteDatasource
		
		/// <summary>
		/// Autocomplete entries are key/value pairs in their own collection node, kept apart from
		/// PortalCodeText, which holds the entered text.
		/// </summary>
		KeyValuePairModelValueNodeCollectionValueNode _portalCodeAutoCompleteDatasource;		
		///<summary>
		///Gets the _portalCodeAutoCompleteDatasource node value
		///</summary>
		[SkipNodeMapping]
		public virtual KeyValuePairModelValueNodeCollectionValueNode PortalCodeAutoCompleteDatasource
		{ 
			get { return this._portalCodeAutoCompleteDatasource; }
			protected set { this._portalCodeAutoCompleteDatasource = value; } 
		}
		#endregion _portalCodeAutoCompleteDatasource
		#region _baseStates
		
		/// <summary>
		/// BaseStates uses BaseStateValueNodeCollection directly, not a
		/// ValueNodeCollectionValueNode wrapper like the other collection children.
		/// </summary>
		BaseStateValueNodeCollection _baseStates;		
		///<summary>
		///Gets the _baseStates node value
		///</summary>
		[SkipNodeMapping]
		public virtual BaseStateValueNodeCollection BaseStates
		{ 
			get { return this._baseStates; }
			protected set { this._baseStates = value; } 
		}
		#endregion _baseStates
		#region _extraFolders
		
		FolderModelValueNodeCollectionValueNode _extraFolders;		
		///<summary>
		///Gets the _extraFolders node value
		///</summary>
		[SkipNodeMapping]
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
		{ 
			get { return this._extraFolders; }
			protected set { this._extraFolders = value; } 
		}
		#endregion _extraFolders
		#region _customQueryResult
		
		/// <summary>
		/// Custom query rows and the custom query columns below are separate children, and nothing
		/// here ties the shape of the rows to the column list.
		/// </summary>
		QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;		
		///<summary>
		///Gets the _customQueryResult node value
		///</summary>
		[SkipNodeMapping]
		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{ 
			get { return this._customQueryResult; }
			protected set { this._customQueryResult = value; } 
		}
		#endregion _customQueryResult
		#region _customQueryColumns
		
		QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;		
		///<summary>
		///Gets the _customQueryColumns node value
		///</summary>
		[SkipNodeMapping]
		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{ 
			get { return this._customQueryColumns; }
			protected set { this._customQueryColumns = value; } 
		}
		#endregion _customQueryColumns
		#region _companyRegistryConfigsSelected
		
		/// <summary>
		/// Selected items are kept as Int64 values in a collection node rather than as model nodes.
		/// </summary>
		Int64ValueNodeCollection _companyRegistryConfigsSelected;		
		///<summary>
		///Gets the _companyRegistryConfigsSelected node value
		///</summary>
		[SkipNodeMapping]
		public virtual Int64ValueNodeCollection CompanyRegistryConfigsSelected
		{ 
			get { return this._companyRegistryConfigsSelected; }
			protected set { this._companyRegistryConfigsSelected = value; } 
		}
		#endregion _companyRegistryConfigsSelected
		#region _resultListSortOrder
		
		/// <summary>
		/// The sort order is free text in a StringValueNode, and no format is checked here.
		/// </summary>
		StringValueNode _resultListSortOrder;		
		///<summary>
		///Gets the _resultListSortOrder node value
		///</summary>
		[SkipNodeMapping]
		public virtual StringValueNode ResultListSortOrder
		{ 
			get { return this._resultListSortOrder; }
			protected set { this._resultListSortOrder = value; } 
		}
		#endregion _resultListSortOrder
		
		/// <summary>
		/// Evaluates if the node or any of its child nodes are dirty
		/// </summary>
		public override bool IsDirty
		{
				get
				{
					// Evaluation short-circuits on the first dirty source, starting with base.
					// Each child is null-checked because the protected setters can replace a child
					// with null after construction. Example: if base.IsDirty is false and only
					// PageNumber has been edited, the _pageNumber term still makes the result
					// true.
					return base.IsDirty || (this._matchingResult != null && this._matchingResult.IsDirty)|| (this._searchCriteria != null && this._searchCriteria.IsDirty)|| (this._displayAdvancedParams != null && this._displayAdvancedParams.IsDirty)|| (this._searchExecuted != null && this._searchExecuted.IsDirty)|| (this._pageNumber != null && this._pageNumber.IsDirty)|| (this._startIndex != null && this._startIndex.IsDirty)|| (this._endIndex != null && this._endIndex.IsDirty)|| (this._currentPagingStyle != null && this._currentPagingStyle.IsDirty)|| (this._customSearchMode != null && this._customSearchMode.IsDirty)|| (this._selectedFolder != null && this._selectedFolder.IsDirty)|| (this._portalCodeText != null && this._portalCodeText.IsDirty)|| (this._portalCodeAutoCompleteDatasource != null && this._portalCodeAutoCompleteDatasource.IsDirty)|| (this._baseStates != null && this._baseStates.IsDirty)|| (this._extraFolders != null && this._extraFolders.IsDirty)|| (this._customQueryResult != null && this._customQueryResult.IsDirty)|| (this._customQueryColumns != null && this._customQueryColumns.IsDirty)|| (this._companyRegistryConfigsSelected != null && this._companyRegistryConfigsSelected.IsDirty)|| (this._resultListSortOrder != null && this._resultListSortOrder.IsDirty);
				}
				set
				{
					// Setting only writes the base flag, and the children keep their own flags, so
					// assigning false does not make the getter return false while any child is
					// still dirty.
					base.IsDirty = value;
				}
		}
		
		/// <summary>
		/// Constructor, initializes all child nodes that are not ICollection
		/// </summary>
		public CompanyRegistryConfigManagementBulkActionModelGenerated(CompanyRegistryConfigManagementBulkActionInitActionEnum? initAction,  			CompanyRegistryConfigManagementBulkActionPerspectiveEnum? initPerspective)
		{
			// The possibly null arguments are stored unchanged; the property getters apply the
			// defaults later, not this constructor.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			// Names this node and points its identifier back at this instance as its owner.
			this.NodeId = new NodeIdentifier() { Name = @"CompanyRegistryConfigManagementBulkActionModel", Owner = this };
			// Each of the eighteen children is assigned through its property and then added with
			// AddChildNode. This pairing keeps every child that IsDirty inspects part of the node
			// tree as well.
			MatchingResult = new CompanyRegistryConfigSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);
			SearchCriteria = new CompanyRegistryConfigSearchQueryParametersModelValueNode();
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
			PortalCodeText = new StringValueNode();
			this.AddChildNode(PortalCodeText);
			PortalCodeAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(PortalCodeAutoCompleteDatasource);
			BaseStates = new BaseStateValueNodeCollection();
			this.AddChildNode(BaseStates);
			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
			CompanyRegistryConfigsSelected = new Int64ValueNodeCollection();
			this.AddChildNode(CompanyRegistryConfigsSelected);
			ResultListSortOrder = new StringValueNode();
			this.AddChildNode(ResultListSortOrder);
			
			// As shown, that validator subclass adds no override, so OnValidate from its generated
			// base decides the result, and that method always returns true.
			this.Validator = new CompanyRegistryConfigManagementBulkActionModelValidator();
			
		}
	}
	#endregion Model


	#region Validators
	///<summary>
	///Generated Validator class for Model
	///</summary>
	[System.Serializable]
	public abstract class CompanyRegistryConfigManagementBulkActionModelValidatorGenerated:NodeValidator<CompanyRegistryConfigManagementBulkActionModel>
	{
		/// <summary>
		/// Performs no checks and returns true for every node, including one with empty search
		/// criteria or no selected ids.
		/// </summary>
		protected override bool OnValidate(CompanyRegistryConfigManagementBulkActionModel node)
		{
			bool isValid= true;
			
			return isValid;
		}
	}
	#endregion Validators
	#region Value Node
	///<summary>
	///ValueNode for AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModel
	///</summary>
	[System.Serializable]
	public abstract class CompanyRegistryConfigManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<CompanyRegistryConfigManagementBulkActionModel>
	{
		/// <summary>
		/// Constructor, initializes to null
		/// </summary>
		public CompanyRegistryConfigManagementBulkActionModelValueNodeGenerated():base()
		{
		}
		/// <summary>
		/// Wraps an instance of a CompanyRegistryConfigManagementBulkActionModel
		/// </summary>
		public CompanyRegistryConfigManagementBulkActionModelValueNodeGenerated(CompanyRegistryConfigManagementBulkActionModel value):base(value)
		{
		}
	}
	#endregion Value Node


	///<summary>
	/// <see cref="AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModelValueNode" />
	///</summary>
	[System.Serializable]
	public abstract class CompanyRegistryConfigManagementBulkActionModelCollectionGenerated:NodeBase<CompanyRegistryConfigManagementBulkActionModel>
	{
	}
	#region Value Node Collection
	///<summary>
	///ValueNodeCollection for AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModel
	///</summary>
	[System.Serializable]
	public abstract class CompanyRegistryConfigManagementBulkActionModelValueNodeCollectionValueNodeGenerated:MVCModelValueNodeCollectionBase<CompanyRegistryConfigManagementBulkActionModelValueNode, CompanyRegistryConfigManagementBulkActionModel>
	{
	}
	#endregion Value Node Collection
	
}
