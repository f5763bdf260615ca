/*
 * Holds the state of the user management bulk action model as a tree of value nodes: search
 * criteria and matching results, paging numbers, flags, a selected folder, member text with its
 * autocomplete source, several collections, custom query rows and columns, import errors, selected
 * Int64 values and a sort order string. The constructor records the initial action and
 * perspective, names the node, creates each of the twenty child nodes, registers it with
 * AddChildNode and then attaches the validator. IsDirty reports a change in the base or any child,
 * while the two enum properties sit outside the tree.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated {
	[Serializable()]
	public abstract class UserManagementBulkActionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase {
		#region Fields

		/// <summary>
		/// Nullable so the InitAction getter can tell an unset action from a chosen one; the
		/// constructor may store null here.
		/// </summary>
		private UserManagementBulkActionInitActionEnum? _initAction;
		private System.Collections.Generic.List<string>	availableScreenCodes;
		/// <summary>
		/// Every node field from here to the sort order is created and registered as a child by the
		/// constructor and read by IsDirty; the protected setters only assign the field, so a node
		/// swapped in later is not registered as a child.
		/// </summary>
		private UserSearchAllUsersQueryResultSetModelValueNodeCollectionValueNode	_matchingResult;
		private UserSearchAllUsersQueryParametersModelValueNode	_searchCriteria;
		private BooleanValueNode	_displayAdvancedParams;
		private BooleanValueNode	_searchExecuted;
		/// <summary>
		/// StartIndex and EndIndex are plain Int32 nodes; this class does not keep them ordered or
		/// tied to PageNumber.
		/// </summary>
		private Int32ValueNode	_pageNumber;
		private Int32ValueNode	_startIndex;
		private Int32ValueNode	_endIndex;
		private Int32ValueNode	_currentPagingStyle;
		private BooleanValueNode	_customSearchMode;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode	_selectedFolder;
		private StringValueNode	_memberInText;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode	_memberInAutoCompleteDatasource;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection	_baseStates;
		private GendersValueNodeCollection	_genderss;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode	_extraFolders;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode	_customQueryResult;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode	_customQueryColumns;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNodeCollectionValueNode	_errorsImportAttr;
		private Int64ValueNodeCollection _usersSelected;
		private StringValueNode _resultListSortOrder;

		#endregion


		#region Properties

		public UserManagementBulkActionInitActionEnum InitAction {
			get {
				// A null action, whether passed to the constructor or never set, is replaced by
				// Activate on first read, and that value is written back into the field.
				if(!_initAction.HasValue) {
					_initAction = UserManagementBulkActionInitActionEnum.Activate;
				}
				return _initAction.Value;
			}
			// Setting InitAction does not mark the model dirty, because IsDirty never looks at
			// this field.
			set { _initAction = value; }
		}
		
		/// <summary>
		/// Unlike InitAction, a null perspective is never written back: each read returns Default
		/// until a value is assigned, and the value plays no part in IsDirty.
		/// </summary>
		private UserManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
		public UserManagementBulkActionPerspectiveEnum CurrentPerspective {
			get {
				if(!_enumCurrentPerspective.HasValue) {
					return UserManagementBulkActionPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set {
				_enumCurrentPerspective = value;
			}
		}

		public virtual UserSearchAllUsersQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
			get { return _matchingResult; }
			protected set { _matchingResult = value; }
		}
		public virtual UserSearchAllUsersQueryParametersModelValueNode SearchCriteria {
			get { return _searchCriteria; }
			protected set { _searchCriteria = value; }
		}
		public virtual BooleanValueNode DisplayAdvancedParams {
			get { return _displayAdvancedParams; }
			protected set { _displayAdvancedParams = value; }
		}
		public virtual BooleanValueNode SearchExecuted {
			get { return _searchExecuted; }
			protected set { _searchExecuted = value; }
		}
		public virtual Int32ValueNode PageNumber {
			get { return _pageNumber; }
			protected set { _pageNumber = value; }
		}
		public virtual Int32ValueNode StartIndex {
			get { return _startIndex; }
			protected set { _startIndex = value; }
		}
		public virtual Int32ValueNode EndIndex {
			get { return _endIndex; }
			protected set { _endIndex = value; }
		}
		public virtual Int32ValueNode CurrentPagingStyle {
			get { return _currentPagingStyle; }
			protected set { _currentPagingStyle = value; }
		}
		public virtual BooleanValueNode CustomSearchMode {
			get { return _customSearchMode; }
			protected set { _customSearchMode = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder {
			get { return _selectedFolder; }
			protected set { _selectedFolder = value; }
		}
		public virtual StringValueNode MemberInText {
			get { return _memberInText; }
			protected set { _memberInText = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode MemberInAutoCompleteDatasource {
			get { return _memberInAutoCompleteDatasource; }
			protected set { _memberInAutoCompleteDatasource = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection BaseStates {
			get { return _baseStates; }
			protected set { _baseStates = value; }
		}
		public virtual GendersValueNodeCollection Genderss {
			get { return _genderss; }
			protected set { _genderss = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders {
			get { return _extraFolders; }
			protected set { _extraFolders = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
			get { return _customQueryResult; }
			protected set { _customQueryResult = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
			get { return _customQueryColumns; }
			protected set { _customQueryColumns = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNodeCollectionValueNode ErrorsImportAttr {
			get { return _errorsImportAttr; }
			protected set { _errorsImportAttr = value; }
		}
		public virtual Int64ValueNodeCollection UsersSelected {
			get { return _usersSelected; }
			protected set { _usersSelected = value; }
		}
		public virtual StringValueNode ResultListSortOrder {
			get { return _resultListSortOrder; }
			protected set { _resultListSortOrder = value; }
		}

		/// <summary>
		/// Flag denoting the object has changes and has to be saved.
		/// </summary>
		public override bool IsDirty {
			get {
				// Evaluation stops at the first dirty part, checking the base first and then the
				// children in field order; every child field is read, so one set to null through a
				// protected setter throws a NullReferenceException as soon as evaluation reaches
				// it.
				return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _memberInText.IsDirty || _memberInAutoCompleteDatasource.IsDirty || _baseStates.IsDirty || _genderss.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _errorsImportAttr.IsDirty || _usersSelected.IsDirty || _resultListSortOrder.IsDirty ;
			}
		}

		#endregion


		#region Construct

		/// <summary>
		/// Either argument may be null; for example, passing null and null yields InitAction
		/// Activate on first read and CurrentPerspective Default, while explicit values are
		/// returned unchanged.
		/// </summary>
		public UserManagementBulkActionModelGenerated(UserManagementBulkActionInitActionEnum? initAction, UserManagementBulkActionPerspectiveEnum? initPerspective) : base() {
			// Both are stored raw, with no defaulting, so the getters above decide what a null
			// means.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;



			// The node gets a fixed name and an owner reference back to this instance before any
			// child is added.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier { Name = "UserManagementBulkActionModel", Owner = this };
			// Each child is assigned through its property before AddChildNode is called with that
			// same property, so the order of the pair matters: reversing it would register the
			// previous value, null at this point.
			this.MatchingResult = new UserSearchAllUsersQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MatchingResult);
			this.SearchCriteria = new UserSearchAllUsersQueryParametersModelValueNode();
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
			this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			this.AddChildNode(this.SelectedFolder);
			this.MemberInText = new StringValueNode();
			this.AddChildNode(this.MemberInText);
			this.MemberInAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MemberInAutoCompleteDatasource);
			this.BaseStates = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection();
			this.AddChildNode(this.BaseStates);
			this.Genderss = new GendersValueNodeCollection();
			this.AddChildNode(this.Genderss);
			this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ExtraFolders);
			this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryResult);
			this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryColumns);
			this.ErrorsImportAttr = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ErrorsImportAttr);
			this.UsersSelected = new Int64ValueNodeCollection();
			this.AddChildNode(this.UsersSelected);
			this.ResultListSortOrder = new StringValueNode();
			this.AddChildNode(this.ResultListSortOrder);
 // Attached last, once all twenty child nodes exist; a new child needs a field, a property, a
 // creation and AddChildNode pair here, and a term in IsDirty.
 this.Validator = new UserManagementBulkActionModelValidator();

		}

		#endregion

		#region Methods

		/// <summary>
		/// Retrieve model property: LocationRefDataList containing all location reference data.
		/// </summary>
		/// <returns>LocationRefDataList</returns>
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList() {
			// A new node is built on every call and is neither stored in a field nor added as a
			// child, so it has no effect on IsDirty.
			Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode res = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
			// The value comes from the shared LocationRefDataCache instance; whatever
			// GetAllAsNodeList returns, an empty list included, is assigned directly.
			res.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllAsNodeList();
			return res;
		}

		#endregion
	}
}
