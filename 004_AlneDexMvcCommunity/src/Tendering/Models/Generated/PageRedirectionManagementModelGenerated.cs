/*
 * Builds the state of a redirection management search screen as a tree of nodes. The constructor
 * stores the requested init action and perspective, names the node, creates each child value node
 * and registers it under this model, then attaches the validator. The child nodes hold search
 * criteria, results, paging indexes, flags, folders, redirection statuses and custom query output,
 * and each is exposed through a property with a protected setter. InitAction and
 * CurrentPerspective fall back to defaults when nothing was passed in, and IsDirty combines the
 * model's own flag with every child's flag.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
	using System;
	using System.Collections.Generic;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Contracts;
	using Fenlalio.CommonLibrary.Common.Contracts.Logging;
	using Fenlalio.CommonLibrary.Common.Contracts.Localization;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.MetaModel;
	using Fenlalio.CommonLibrary.MvcLib.MetaModel.Enums;
	using Fenlalio.CommonLibrary.MvcLib.MetaModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.MetaModelDescriptor;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.View;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using AlneDex.Services.Community.Contracts.Tendering;
	
	[System.Serializable()]
	public abstract class PageRedirectionManagementModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase {
		/// <summary>
		/// Either argument may be null: both are stored as given and resolved later by the
		/// InitAction and CurrentPerspective getters. To add a child node, create it here, pass
		/// that same instance to AddChildNode, and add its term to IsDirty; otherwise the tree and
		/// the dirty check disagree.
		/// </summary>
		public PageRedirectionManagementModelGenerated(System.Nullable<PageRedirectionManagementInitActionEnum> initAction, System.Nullable<PageRedirectionManagementPerspectiveEnum> initPerspective) {
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The identifier names this node and points back to this instance as its owner, and it
			// is set before any child is added.
			NodeIdentifier tempVar = new NodeIdentifier();
			tempVar.Name = "PageRedirectionManagementModel";
			tempVar.Owner = this;
			this.NodeId = tempVar;
			// Each property is assigned first and then read back for AddChildNode, so the object
			// the getter returns and the node registered in the tree are the same.
			this.MatchingResult = new SearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);
			this.SearchCriteria = new SearchQueryParametersModelValueNode();
			this.AddChildNode(SearchCriteria);
			this.DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(DisplayAdvancedParams);
			this.SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(SearchExecuted);
			this.PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(PageNumber);
			this.StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(StartIndex);
			this.EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(EndIndex);
			this.CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(CurrentPagingStyle);
			this.CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(CustomSearchMode);
			this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			this.AddChildNode(SelectedFolder);
			this.RedirectionStatuss = new AlneDex.Mvc.Community.Tendering.Models.RedirectionStatusValueNodeCollection();
			this.AddChildNode(RedirectionStatuss);
			this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);
			this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
			this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
			// The validator is assigned last. It is the project-level subclass, so checks added
			// there apply to this model.
			this.Validator = new PageRedirectionManagementModelValidator();
			
		}
		
		private System.Collections.Generic.List<string> availableScreenCodes;
		
		#region Initiative action
		/// <summary>
		/// This stays null until a value is passed in or the InitAction getter first runs.
		/// </summary>
		private System.Nullable<PageRedirectionManagementInitActionEnum> _initAction = default(System.Nullable<PageRedirectionManagementInitActionEnum>);
		/// <summary>
		/// Reading this with no stored value writes Index into the field, so afterwards HasValue is
		/// true and the default is kept. A later set replaces it at any time.
		/// </summary>
		public PageRedirectionManagementInitActionEnum InitAction {
			get {
				if (!_initAction.HasValue) {
					_initAction = PageRedirectionManagementInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set {
				_initAction = value;
			}
		}
		#endregion

		#region Child Nodes
		
		private SearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		public virtual SearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
			get {
				return this._matchingResult;
			}
			// No tree registration happens in this setter. The constructor's AddChildNode call is
			// what links the node into the tree.
			protected set {
				this._matchingResult = value;
			}
		}
		
		private SearchQueryParametersModelValueNode _searchCriteria;
		public virtual SearchQueryParametersModelValueNode SearchCriteria {
			get {
				return this._searchCriteria;
			}
			protected set {
				this._searchCriteria = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams {
			get {
				return this._displayAdvancedParams;
			}
			protected set {
				this._displayAdvancedParams = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted {
			get {
				return this._searchExecuted;
			}
			protected set {
				this._searchExecuted = value;
			}
		}
		
		/// <summary>
		/// Paging is kept in separate integer nodes for page number, start index and end index.
		/// Nothing in this class derives one from another, so callers must keep them consistent.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber {
			get {
				return this._pageNumber;
			}
			protected set {
				this._pageNumber = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex {
			get {
				return this._startIndex;
			}
			protected set {
				this._startIndex = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex {
			get {
				return this._endIndex;
			}
			protected set {
				this._endIndex = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle {
			get {
				return this._currentPagingStyle;
			}
			protected set {
				this._currentPagingStyle = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode {
			get {
				return this._customSearchMode;
			}
			protected set {
				this._customSearchMode = value;
			}
		}
		
		/// <summary>
		/// This single folder node is separate from the ExtraFolders collection below, and each is
		/// tracked on its own by IsDirty.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder {
			get {
				return this._selectedFolder;
			}
			protected set {
				this._selectedFolder = value;
			}
		}
		
		private System.Nullable<PageRedirectionManagementPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<PageRedirectionManagementPerspectiveEnum>);
		/// <summary>
		/// Unlike InitAction, a missing value is never written back here: the getter returns
		/// Default on every read until a value is set.
		/// </summary>
		public PageRedirectionManagementPerspectiveEnum CurrentPerspective {
			get {
				if (!_enumCurrentPerspective.HasValue) return PageRedirectionManagementPerspectiveEnum.Default;
				return this._enumCurrentPerspective.Value;
			}
			set {
				this._enumCurrentPerspective = value;
			}
		}
		
		private RedirectionStatusValueNodeCollection _redirectionStatuss;
		public virtual RedirectionStatusValueNodeCollection RedirectionStatuss {
			get {
				return this._redirectionStatuss;
			}
			protected set {
				this._redirectionStatuss = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders {
			get {
				return this._extraFolders;
			}
			protected set {
				this._extraFolders = value;
			}
		}
		
		/// <summary>
		/// The custom query rows and their column descriptions live in two separate nodes, and both
		/// count toward IsDirty.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
			get {
				return this._customQueryResult;
			}
			protected set {
				this._customQueryResult = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
			get {
				return this._customQueryColumns;
			}
			protected set {
				this._customQueryColumns = value;
			}
		}
		#endregion
		/// <summary>
		/// The OR short-circuits at the first dirty node, checking the base flag first and then the
		/// children in constructor order. Each child field is read without a null check, so none
		/// may be null when this runs. Example: if only PageNumber changed, base through
		/// _searchExecuted all return false and the result becomes true at _pageNumber.
		/// </summary>
		public override bool IsDirty {
			get {
				return base.IsDirty || _matchingResult.IsDirty
				|| _searchCriteria.IsDirty
				|| _displayAdvancedParams.IsDirty
				|| _searchExecuted.IsDirty
				|| _pageNumber.IsDirty
				|| _startIndex.IsDirty
				|| _endIndex.IsDirty
				|| _currentPagingStyle.IsDirty
				|| _customSearchMode.IsDirty
				|| _selectedFolder.IsDirty
				|| _redirectionStatuss.IsDirty
				|| _extraFolders.IsDirty
				|| _customQueryResult.IsDirty
				|| _customQueryColumns.IsDirty;
			}
		}
	}
}
