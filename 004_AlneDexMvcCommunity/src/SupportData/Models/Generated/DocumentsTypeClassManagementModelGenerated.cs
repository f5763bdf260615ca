/*
 * Holds the state of a document type class management screen as a tree of value nodes: an init
 * action, a perspective, search criteria, a result set, paging values, folder selections and
 * custom query rows and columns. The constructor creates every child node and registers each one
 * with AddChildNode under a NodeIdentifier owned by this instance, then attaches the model's
 * validator. IsDirty reads every child field, so it depends on the constructor having filled them
 * all first. InitAction and CurrentPerspective are plain nullable fields that fall back to Index
 * and Default when no value was passed in.
 */
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Abstract; DocumentsTypeClassManagementModel is the concrete type and forwards both
	/// constructor arguments here, while NodeId, AddChildNode, Validator and the base IsDirty come
	/// from MVCInstanceModelBase.
	/// </summary>
	[Serializable]
	public abstract class DocumentsTypeClassManagementModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		/// <summary>
		/// Defines an action to initialize the model
		/// </summary>
		/// <value>The init action</value>
		private DocumentsTypeClassManagementInitActionEnum? _initAction;
		/// <summary>
		/// Never returns null: a missing value is read as Index, and from then on that default is
		/// kept in the field.
		/// </summary>
		public DocumentsTypeClassManagementInitActionEnum InitAction
		{
			get
			{
				// Example: constructed with initAction null, the first read stores Index in
				// _initAction and returns it, and every later read returns the stored Index
				// without re-checking.
				if (!_initAction.HasValue) { _initAction = DocumentsTypeClassManagementInitActionEnum.Index; }

				return _initAction.Value;
			}
			// Assigning overwrites any stored default; because the property type is not nullable,
			// the field cannot be set back to null through it.
			set { _initAction = value; }
		}

		/// <summary>
		/// Defines the current screen perspective
		/// </summary>
		/// <value>The current perspective</value>
		private DocumentsTypeClassManagementPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Unlike InitAction, the fallback to Default is computed on each read and never stored, so
		/// _enumCurrentPerspective stays null until a value is set.
		/// </summary>
		public DocumentsTypeClassManagementPerspectiveEnum CurrentPerspective
		{
			get { return _enumCurrentPerspective.HasValue ? _enumCurrentPerspective.Value : DocumentsTypeClassManagementPerspectiveEnum.Default; }
			set { _enumCurrentPerspective = value; }
		}

		/// <summary>
		/// Defines the current screen instance codes hash
		/// </summary>
		/// <value>The available screen codes</value>
		private List<string> availableScreenCodes = null;

		/// <summary>
		/// Defines the MatchingResult
		/// </summary>
		/// <value>The MatchingResult</value>
		private DocumentsTypeClassSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		#region validation partials

		#endregion
		/// <summary>
		/// Result collection for the search; created and registered as a child in the constructor,
		/// so it is non-null once construction finishes.
		/// </summary>
		public virtual DocumentsTypeClassSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get
			{

				return _matchingResult;
			}
			// Like every child setter here, this only replaces the field: the new node is not
			// passed to AddChildNode, and a null value would make IsDirty throw when it reaches
			// this field.
			protected set { _matchingResult = value; }
		}
		#region validation partials


		#endregion
		/// <summary>
		/// Defines the SearchCriteria
		/// </summary>
		/// <value>The SearchCriteria</value>
		private DocumentsTypeClassSearchQueryParametersModelValueNode _searchCriteria;
		#region validation partials

		#endregion
		/// <summary>
		/// Holds the search parameters as a single value node, created once in the constructor.
		/// </summary>
		public virtual DocumentsTypeClassSearchQueryParametersModelValueNode SearchCriteria
		{
			get
			{

				return _searchCriteria;
			}
			protected set { _searchCriteria = value; }
		}
		#region validation partials


		#endregion
		/// <summary>
		/// Defines the DisplayAdvancedParams
		/// </summary>
		/// <value>The DisplayAdvancedParams</value>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
		#region validation partials

		#endregion
		/// <summary>
		/// Boolean flag node; nothing in this class sets its value, so it starts with whatever
		/// BooleanValueNode's parameterless constructor gives it.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
		{
			get
			{

				return _displayAdvancedParams;
			}
			protected set { _displayAdvancedParams = value; }
		}
		#region validation partials


		#endregion
		/// <summary>
		/// Defines the SearchExecuted
		/// </summary>
		/// <value>The SearchExecuted</value>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
		#region validation partials

		#endregion
		/// <summary>
		/// Boolean node that IsDirty checks along with the others; this class never reads or writes
		/// its value.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
		{
			get
			{

				return _searchExecuted;
			}
			protected set { _searchExecuted = value; }
		}
		#region validation partials


		#endregion
		/// <summary>
		/// Defines the PageNumber
		/// </summary>
		/// <value>The PageNumber</value>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
		#region validation partials

		#endregion

		/// <summary>
		/// PageNumber, StartIndex and EndIndex are independent Int32ValueNodes; this class does not
		/// relate them to each other, and the validator's shown OnValidate checks none of them.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
		{
			get
			{

				return _pageNumber;
			}
			protected set { _pageNumber = value; }
		}
		#region validation partials


		#endregion
		/// <summary>
		/// Defines the StartIndex
		/// </summary>
		/// <value>The StartIndex</value>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		#region validation partials

		#endregion

		/// <summary>
		/// No range or ordering between StartIndex and EndIndex is enforced here.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
		{
			get
			{

				return _startIndex;
			}
			protected set { _startIndex = value; }
		}
		#region validation partials


		#endregion
		/// <summary>
		/// Defines the EndIndex
		/// </summary>
		/// <value>The EndIndex</value>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		#region validation partials

		#endregion

		/// <summary>
		/// Set only through the protected setter; the constructor gives it a fresh Int32ValueNode.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
		{
			get
			{

				return _endIndex;
			}
			protected set { _endIndex = value; }
		}
		#region validation partials


		#endregion
		/// <summary>
		/// Defines the CurrentPagingStyle
		/// </summary>
		/// <value>The CurrentPagingStyle</value>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
		#region validation partials

		#endregion

		/// <summary>
		/// Held as a plain Int32ValueNode, not an enum, so this type places no limit on which
		/// numbers it may hold.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
		{
			get
			{

				return _currentPagingStyle;
			}
			protected set { _currentPagingStyle = value; }
		}
		#region validation partials


		#endregion
		/// <summary>
		/// Defines the CustomSearchMode
		/// </summary>
		/// <value>The CustomSearchMode</value>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
		#region validation partials

		#endregion
		/// <summary>
		/// Boolean node kept beside CustomQueryResult and CustomQueryColumns; this class does not
		/// tie its value to theirs.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
		{
			get
			{

				return _customSearchMode;
			}
			protected set { _customSearchMode = value; }
		}
		#region validation partials


		#endregion
		/// <summary>
		/// Defines the SelectedFolder
		/// </summary>
		/// <value>The SelectedFolder</value>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		#region validation partials

		#endregion
		/// <summary>
		/// A single folder value node, kept separate from the ExtraFolders collection.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
		{
			get
			{

				return _selectedFolder;
			}
			protected set { _selectedFolder = value; }
		}
		#region validation partials


		#endregion
		/// <summary>
		/// Defines the ExtraFolders
		/// </summary>
		/// <value>The ExtraFolders</value>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		#region validation partials

		#endregion
		/// <summary>
		/// Collection of further folder nodes, created empty by the constructor.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
		{
			get
			{

				return _extraFolders;
			}
			protected set { _extraFolders = value; }
		}
		#region validation partials


		#endregion
		/// <summary>
		/// Defines the CustomQueryResult
		/// </summary>
		/// <value>The CustomQueryResult</value>
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		#region validation partials

		#endregion
		/// <summary>
		/// Rows of a custom query result; kept in a different collection from the columns.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
			get
			{

				return _customQueryResult;
			}
			protected set { _customQueryResult = value; }
		}
		#region validation partials


		#endregion
		/// <summary>
		/// Defines the CustomQueryColumns
		/// </summary>
		/// <value>The CustomQueryColumns</value>
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		#region validation partials

		#endregion
		/// <summary>
		/// Columns for the custom query result; this class does not check that the rows match these
		/// columns.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
			get
			{

				return _customQueryColumns;
			}
			protected set { _customQueryColumns = value; }
		}
		#region validation partials


		#endregion

		/// <summary>
		/// True when the base model or any of the thirteen child nodes reports a change; InitAction
		/// and CurrentPerspective are not part of this expression.
		/// </summary>
		public override Boolean IsDirty
		{
			get
			{
				// The || chain short-circuits, so evaluation stops at the first dirty part, and a
				// later child is only read when everything before it is clean.
				return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty;
			}
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public DocumentsTypeClassManagementModelGenerated(DocumentsTypeClassManagementInitActionEnum? initAction, DocumentsTypeClassManagementPerspectiveEnum? initPerspective)
		{

			// Stored as given, including null; the InitAction and CurrentPerspective getters apply
			// the defaults on read.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;

			// Names this node and sets its owner to this instance before any child is added.
			NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier { Name = "DocumentsTypeClassManagementModel", Owner = this };

			#region init MatchingResult

			MatchingResult = new DocumentsTypeClassSearchQueryResultSetModelValueNodeCollectionValueNode();

			// Each child is first assigned through its property and then registered by reading
			// that property back, so the field that IsDirty reads holds the same node that
			// AddChildNode receives.
			AddChildNode(MatchingResult);

			#endregion
			#region init SearchCriteria

			// The children are registered in the same order as they appear in IsDirty.
			SearchCriteria = new DocumentsTypeClassSearchQueryParametersModelValueNode();

			AddChildNode(SearchCriteria);

			#endregion
			#region init DisplayAdvancedParams

			DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();

			AddChildNode(DisplayAdvancedParams);

			#endregion
			#region init SearchExecuted

			SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();

			AddChildNode(SearchExecuted);

			#endregion
			#region init PageNumber

			PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();

			AddChildNode(PageNumber);

			#endregion
			#region init StartIndex

			StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();

			AddChildNode(StartIndex);

			#endregion
			#region init EndIndex

			EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();

			AddChildNode(EndIndex);

			#endregion
			#region init CurrentPagingStyle

			CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();

			AddChildNode(CurrentPagingStyle);

			#endregion
			#region init CustomSearchMode

			CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();

			AddChildNode(CustomSearchMode);

			#endregion
			#region init SelectedFolder

			SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();

			AddChildNode(SelectedFolder);

			#endregion
			#region init ExtraFolders

			ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();

			AddChildNode(ExtraFolders);

			#endregion
			#region init CustomQueryResult

			CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();

			AddChildNode(CustomQueryResult);

			#endregion
			#region init CustomQueryColumns

			CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();

			AddChildNode(CustomQueryColumns);

			#endregion
			// Attached after all children exist; the generated validator's OnValidate returns true
			// without checking any child.
			Validator = new DocumentsTypeClassManagementModelValidator();



		}
	}
}
