/*
 * Holds the state of a bulk-action screen for categories groups: the initial action and
 * perspective, plus fifteen child value nodes. The children cover search criteria and results,
 * paging, folder selection, custom query output, the selected-groups collection and sort order.
 * The constructor builds every child, registers it with AddChildNode, then attaches the validator.
 * IsDirty reports a change if the base or any of those children changed. The initial action is
 * filled in lazily on first read, while a missing perspective is reported as Default without being
 * stored.
 */
using AlneDex.Services.Community.Contracts.Categories;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
	[Serializable]
	public abstract partial class CategoriesGroupsManagementBulkActionModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Reading with no value set stores Activate in the backing field, so from then on the
		/// default is kept like an explicitly set value. A null passed to the constructor therefore
		/// becomes Activate on first access.
		/// </summary>
		public CategoriesGroupsManagementBulkActionInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = CategoriesGroupsManagementBulkActionInitActionEnum.Activate;
				}

				return _initAction.Value;
			}
			set
			{

				_initAction = value;

			}
		}

		/// <summary>
		/// Unlike InitAction, the Default fallback is returned but not stored, so the backing field
		/// stays null until a setter or constructor argument gives it a value.
		/// </summary>
		public CategoriesGroupsManagementBulkActionPerspectiveEnum CurrentPerspective
		{
			get 
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return CategoriesGroupsManagementBulkActionPerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
			}
			set
			{

				_enumCurrentPerspective = value;

			}
		}

		#region Properties

		/// <summary>
		/// Each child node is created once in the constructor. The setters are protected, so only
		/// this class or a subclass can replace a node, and the setter itself does not register the
		/// replacement through AddChildNode.
		/// </summary>
		public virtual CategoriesGroupsSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get { return _matchingResult; } protected set { _matchingResult = value; } }

		public virtual CategoriesGroupsSearchQueryParametersModelValueNode SearchCriteria { get { return _searchCriteria; } protected set { _searchCriteria = value; } }

		public virtual BooleanValueNode DisplayAdvancedParams { get { return _displayAdvancedParams; } protected set { _displayAdvancedParams = value; } }

		public virtual BooleanValueNode SearchExecuted { get { return _searchExecuted; } protected set { _searchExecuted = value; } }

		public virtual Int32ValueNode PageNumber { get { return _pageNumber; } protected set { _pageNumber = value; } }

		public virtual Int32ValueNode StartIndex { get { return _startIndex; } protected set { _startIndex = value; } }

		public virtual Int32ValueNode EndIndex { get { return _endIndex; } protected set { _endIndex = value; } }

		public virtual Int32ValueNode CurrentPagingStyle { get { return _currentPagingStyle; } protected set { _currentPagingStyle = value; } }

		public virtual BooleanValueNode CustomSearchMode { get { return _customSearchMode; } protected set { _customSearchMode = value; } }

		public virtual FolderModelValueNode SelectedFolder { get { return _selectedFolder; } protected set { _selectedFolder = value; } }

		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get { return _extraFolders; } protected set { _extraFolders = value; } }

		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get { return _customQueryResult; } protected set { _customQueryResult = value; } }

		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get { return _customQueryColumns; } protected set { _customQueryColumns = value; } }

		public virtual Int64ValueNodeCollection CategoriesGroupsSelected { get { return _categoriesGroupsSelected; } protected set { _categoriesGroupsSelected = value; } }

		public virtual StringValueNode ResultListSortOrder { get { return _resultListSortOrder; } protected set { _resultListSortOrder = value; } }


		#endregion

		#region constructors

		/// <summary>
		/// Either argument may be null; the properties above turn a null into Activate or Default
		/// when read.
		/// </summary>
		public CategoriesGroupsManagementBulkActionModelGenerated(CategoriesGroupsManagementBulkActionInitActionEnum? initAction, CategoriesGroupsManagementBulkActionPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			NodeIdentifier nodeId = new NodeIdentifier();
			nodeId.Name = "CategoriesGroupsManagementBulkActionModel";
			nodeId.Owner = this;
			NodeId = nodeId;

			// Each child is assigned through its virtual property and then registered with
			// AddChildNode. Because the properties are virtual, a subclass override is used here
			// even before the subclass constructor has run.
			MatchingResult = new CategoriesGroupsSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(MatchingResult);

			SearchCriteria = new CategoriesGroupsSearchQueryParametersModelValueNode();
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

			CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryResult);

			CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryColumns);

			CategoriesGroupsSelected = new Int64ValueNodeCollection();
			AddChildNode(CategoriesGroupsSelected);

			ResultListSortOrder = new StringValueNode();
			AddChildNode(ResultListSortOrder);


			// The validator is attached only after all fifteen children exist.
			Validator = new CategoriesGroupsManagementBulkActionModelValidator();
		}
		#endregion

		public override bool IsDirty
		{
			get
			{
			// True when the base node or any of the fifteen children is dirty; the || chain stops
			// at the first dirty one. A child added to the constructor must also be added here, or
			// its changes go unreported. Because this reads the virtual properties, overrides of
			// them decide which nodes are checked.
			return base.IsDirty || MatchingResult.IsDirty || SearchCriteria.IsDirty || DisplayAdvancedParams.IsDirty || SearchExecuted.IsDirty || PageNumber.IsDirty || StartIndex.IsDirty || EndIndex.IsDirty || CurrentPagingStyle.IsDirty || CustomSearchMode.IsDirty || SelectedFolder.IsDirty || ExtraFolders.IsDirty || CustomQueryResult.IsDirty || CustomQueryColumns.IsDirty || CategoriesGroupsSelected.IsDirty || ResultListSortOrder.IsDirty;
			}
		}

		#region Private Members

		/// <summary>
		/// Null means no initial action yet; the InitAction getter replaces it with Activate on
		/// first read.
		/// </summary>
		private CategoriesGroupsManagementBulkActionInitActionEnum? _initAction = null;

		/// <summary>
		/// Null until set; CurrentPerspective reports Default while it stays null.
		/// </summary>
		private CategoriesGroupsManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;

		private List<string> availableScreenCodes;

		private CategoriesGroupsSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

		private CategoriesGroupsSearchQueryParametersModelValueNode _searchCriteria;

		private BooleanValueNode _displayAdvancedParams;

		private BooleanValueNode _searchExecuted;

		private Int32ValueNode _pageNumber;

		private Int32ValueNode _startIndex;

		private Int32ValueNode _endIndex;

		private Int32ValueNode _currentPagingStyle;

		private BooleanValueNode _customSearchMode;

		private FolderModelValueNode _selectedFolder;

		private FolderModelValueNodeCollectionValueNode _extraFolders;

		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

		private Int64ValueNodeCollection _categoriesGroupsSelected;

		private StringValueNode _resultListSortOrder;


		#endregion
	}
}
