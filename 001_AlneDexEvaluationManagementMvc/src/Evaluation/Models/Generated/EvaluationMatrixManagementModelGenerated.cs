/*
 * Base node of the evaluation-matrix management model, holding search criteria and results, paging
 * values, flags, folders and custom query rows and columns as child value nodes. The constructor
 * stores the optional initial action and perspective and names the node. It then creates the
 * thirteen children in a fixed order, registers each with AddChildNode and installs
 * EvaluationMatrixManagementModelValidator. InitAction falls back to Index and keeps it, while
 * CurrentPerspective falls back to Default without keeping it. IsDirty is true when the base or
 * any child reports a change.
 */
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
	[System.Serializable]
	public abstract class EvaluationMatrixManagementModelGenerated : MVCInstanceModelBase
	{
		#region Constructors
		/// <summary>
		/// Null arguments are kept as null; InitAction and CurrentPerspective substitute their
		/// defaults on read.
		/// </summary>
		public EvaluationMatrixManagementModelGenerated (global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementInitActionEnum? initAction, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// The node name is the same constant for every instance; Owner ties the identifier to
			// this object.
			this.NodeId = new NodeIdentifier
			{
				Name = "EvaluationMatrixManagementModel",
				Owner = this
			};

			// Every child follows the same two steps, assign the property then call AddChildNode,
			// and must also appear in IsDirty, or its changes go unreported.
			MatchingResult = new EvaluationMatrixSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);

			// SearchCriteria holds a single parameters model node, while MatchingResult is a
			// collection node of result-set models.
			SearchCriteria = new EvaluationMatrixSearchQueryParametersModelValueNode();
			this.AddChildNode(SearchCriteria);

			DisplayAdvancedParams = new BooleanValueNode();
			this.AddChildNode(DisplayAdvancedParams);

			SearchExecuted = new BooleanValueNode();
			this.AddChildNode(SearchExecuted);

			// The four Int32 nodes start with whatever default Int32ValueNode gives; nothing here
			// sets page or index values.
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

			// SelectedFolder is one folder node and ExtraFolders a collection of them, both from
			// the common models library.
			SelectedFolder = new FolderModelValueNode();
			this.AddChildNode(SelectedFolder);

			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);

			// CustomQueryResult and CustomQueryColumns come from the query-builder models
			// namespace, unlike the search-result collection above.
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);

			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);

			// The validator is assigned last, once every child exists.
			base.Validator = new EvaluationMatrixManagementModelValidator();
		}
		#endregion
		#region Properties
		#region EvaluationMatrixManagementInitActionEnum InitAction

		private global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementInitActionEnum? _initAction;

		/// <summary>
		/// An unset value is replaced by Index on the first read and stored, so it then behaves as
		/// if assigned.
		/// </summary>
		public global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementInitActionEnum InitAction
		{
			get
			{
				if(!_initAction.HasValue)
				{
					_initAction = global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementInitActionEnum.Index;
				}

				return _initAction.Value;
			}

			set
			{
				_initAction = value;
			}
		}
		#endregion

		#region EvaluationMatrixManagementPerspectiveEnum CurrentPerspective

		private global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementPerspectiveEnum? _enumCurrentPerspective = null;

		/// <summary>
		/// Default is returned for an unset value but not written back, so the field stays null
		/// until the setter is called.
		/// </summary>
		public global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementPerspectiveEnum CurrentPerspective
		{
			get
			{
				if(!_enumCurrentPerspective.HasValue)
				{
					return global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementPerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}
		#endregion
		#region AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult

		/// <summary>
		/// Each child property has a protected setter: derived models may replace a node, but the
		/// setter does not pass the replacement to AddChildNode.
		/// </summary>
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get { return _matchingResult; }
			protected set { _matchingResult = value; }
		}
		#endregion
		#region AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixSearchQueryParametersModelValueNode SearchCriteria

		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixSearchQueryParametersModelValueNode _searchCriteria;
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixSearchQueryParametersModelValueNode SearchCriteria
		{
			get { return _searchCriteria; }
			protected set { _searchCriteria = value; }
		}
		#endregion
		#region BooleanValueNode DisplayAdvancedParams

		private BooleanValueNode _displayAdvancedParams;
		public virtual BooleanValueNode DisplayAdvancedParams
		{
			get { return _displayAdvancedParams; }
			protected set { _displayAdvancedParams = value; }
		}
		#endregion
		#region BooleanValueNode SearchExecuted

		private BooleanValueNode _searchExecuted;
		public virtual BooleanValueNode SearchExecuted
		{
			get { return _searchExecuted; }
			protected set { _searchExecuted = value; }
		}
		#endregion
		#region Int32ValueNode PageNumber

		/// <summary>
		/// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are plain Int32ValueNode
		/// children; this class enforces no relationship between them.
		/// </summary>
		private Int32ValueNode _pageNumber;
		public virtual Int32ValueNode PageNumber
		{
			get { return _pageNumber; }
			protected set { _pageNumber = value; }
		}
		#endregion
		#region Int32ValueNode StartIndex

		private Int32ValueNode _startIndex;
		public virtual Int32ValueNode StartIndex
		{
			get { return _startIndex; }
			protected set { _startIndex = value; }
		}
		#endregion
		#region Int32ValueNode EndIndex

		private Int32ValueNode _endIndex;
		public virtual Int32ValueNode EndIndex
		{
			get { return _endIndex; }
			protected set { _endIndex = value; }
		}
		#endregion
		#region Int32ValueNode CurrentPagingStyle

		private Int32ValueNode _currentPagingStyle;
		public virtual Int32ValueNode CurrentPagingStyle
		{
			get { return _currentPagingStyle; }
			protected set { _currentPagingStyle = value; }
		}
		#endregion
		#region BooleanValueNode CustomSearchMode

		/// <summary>
		/// CustomSearchMode, DisplayAdvancedParams and SearchExecuted are separate BooleanValueNode
		/// flags, each tracked on its own for dirtiness.
		/// </summary>
		private BooleanValueNode _customSearchMode;
		public virtual BooleanValueNode CustomSearchMode
		{
			get { return _customSearchMode; }
			protected set { _customSearchMode = value; }
		}
		#endregion
		#region Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
		{
			get { return _selectedFolder; }
			protected set { _selectedFolder = value; }
		}
		#endregion
		#region Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
		{
			get { return _extraFolders; }
			protected set { _extraFolders = value; }
		}
		#endregion
		#region Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult

		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
			get { return _customQueryResult; }
			protected set { _customQueryResult = value; }
		}
		#endregion
		#region Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns

		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
			get { return _customQueryColumns; }
			protected set { _customQueryColumns = value; }
		}
		#endregion

		#region IsDirty
		/// <summary>
		/// Fields are read directly, so none of the thirteen may be null; base.IsDirty is checked
		/// first and the OR stops at the first dirty node.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return (
						(base.IsDirty)
						|| (_matchingResult.IsDirty)
						|| (_searchCriteria.IsDirty)
						|| (_displayAdvancedParams.IsDirty)
						|| (_searchExecuted.IsDirty)
						|| (_pageNumber.IsDirty)
						|| (_startIndex.IsDirty)
						|| (_endIndex.IsDirty)
						|| (_currentPagingStyle.IsDirty)
						|| (_customSearchMode.IsDirty)
						|| (_selectedFolder.IsDirty)
						|| (_extraFolders.IsDirty)
						|| (_customQueryResult.IsDirty)
						|| (_customQueryColumns.IsDirty)
				);
			}
		}
		#endregion



		#endregion
	}
}
