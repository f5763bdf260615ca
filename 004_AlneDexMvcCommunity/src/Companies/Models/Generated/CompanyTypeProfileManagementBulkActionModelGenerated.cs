/*
 * Holds the state of the company type profile bulk-action screen as a tree of value nodes, along
 * with its validator, a single-model value node and two collection types. The model constructor
 * stores the requested action and perspective, names the node with itself as owner, and then
 * creates each child value node and attaches it with AddChildNode. The children cover the search
 * criteria, matching results, paging counters, folder and custom query data, a collection of Int64
 * values and a sort order string. IsDirty reports a change when the base or any of those children
 * is dirty. When no action or perspective was given, the two enum properties fall back to Activate
 * and Default.
 */
#region Using directives

using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;
using Newtonsoft.Json;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	#region CompanyTypeProfileManagementBulkActionModel

	/// <summary>
	/// Generated Abstract Node class for Model 'CompanyTypeProfileManagementBulkActionModel' implementing INode interface.<para \>
	/// Location: .\Server\MvcLib\Companies\CompanyTypeProfileManagementBulkActionModel.tm<para \>
	/// Namespace: AlneDex.Mvc.Community.Companies.Models<para \>
	/// Base Path: /CompanyTypeProfileManagementBulkActionModel
	/// </summary>
	[Serializable]
	public abstract class CompanyTypeProfileManagementBulkActionModelGenerated : MVCInstanceModelBase
	{
	
		#region Private Data Members

        /// <summary>
        /// Null means no action was supplied; the InitAction getter replaces it with Activate on
        /// first read.
        /// </summary>
        private CompanyTypeProfileManagementBulkActionInitActionEnum? _initAction;
		private System.Collections.Generic.List<string> availableScreenCodes;
		/// <summary>
		/// Each child field from here on is set once in the constructor through its property and is
		/// never reassigned in this class. IsDirty reads these fields directly, so each one must be
		/// non-null by the time it is called.
		/// </summary>
		private CompanyTypeProfileSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		private CompanyTypeProfileSearchQueryParametersModelValueNode _searchCriteria;
		private BooleanValueNode _displayAdvancedParams;
		private BooleanValueNode _searchExecuted;
		private Int32ValueNode _pageNumber;
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		private Int32ValueNode _currentPagingStyle;
		private BooleanValueNode _customSearchMode;
		private FolderModelValueNode _selectedFolder;
		private BaseStateValueNodeCollection _baseStates;
		private FolderModelValueNodeCollectionValueNode _extraFolders;
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		/// <summary>
		/// Holds 64-bit integer values as a collection node, created and attached like the other
		/// children.
		/// </summary>
		private Int64ValueNodeCollection _companyTypeProfilesSelected;
		private StringValueNode _resultListSortOrder;

		#endregion

		#region Public Properties
		/// <summary>
		/// Lazily stores its default. For example, new model(null, p).InitAction returns Activate
		/// and also writes Activate into _initAction, so later reads no longer see null. An
		/// explicit value given to the constructor or the setter is returned as is.
		/// </summary>
		public CompanyTypeProfileManagementBulkActionInitActionEnum InitAction
		{
			get
			{
				if (_initAction == null)
				{
					_initAction = CompanyTypeProfileManagementBulkActionInitActionEnum.Activate;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		/// <summary>
		/// Null means no perspective was supplied; it stays null until the setter runs.
		/// </summary>
		private CompanyTypeProfileManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Unlike InitAction, the getter returns Default for null without storing it, so
		/// _enumCurrentPerspective remains null and HasValue-style checks on the field still see
		/// "not set".
		/// </summary>
		public CompanyTypeProfileManagementBulkActionPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (_enumCurrentPerspective == null)
				{
					return CompanyTypeProfileManagementBulkActionPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// The child-node properties are virtual and have protected setters. Outside code can read
		/// and change the nodes' contents but cannot replace the node objects, which keeps the
		/// instances registered through AddChildNode the same ones that IsDirty checks.
		/// </summary>
		public virtual CompanyTypeProfileSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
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
		public virtual CompanyTypeProfileSearchQueryParametersModelValueNode SearchCriteria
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
		public virtual BaseStateValueNodeCollection BaseStates
		{
			get
			{
				return _baseStates;
			}
			protected set
			{
				_baseStates = value;
			}
		}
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
		public virtual Int64ValueNodeCollection CompanyTypeProfilesSelected
		{
			get
			{
				return _companyTypeProfilesSelected;
			}
			protected set
			{
				_companyTypeProfilesSelected = value;
			}
		}
		public virtual StringValueNode ResultListSortOrder
		{
			get
			{
				return _resultListSortOrder;
			}
			protected set
			{
				_resultListSortOrder = value;
			}
		}

		#endregion

		#region Public Constructor(s)

		/// <summary>
		/// Nullable arguments are kept exactly as given; resolving null to a default is left to the
		/// two enum getters.
		/// </summary>
		public CompanyTypeProfileManagementBulkActionModelGenerated(CompanyTypeProfileManagementBulkActionInitActionEnum? initAction,CompanyTypeProfileManagementBulkActionPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
		
			#region Node Initialization
			// Owner refers back to this instance, and Name is a fixed string shared by every model
			// of this type.
			NodeId = new NodeIdentifier()
			{
				Name = "CompanyTypeProfileManagementBulkActionModel",
				Owner = this,
			};

			// Each child is assigned through its property first and only then passed to
			// AddChildNode, so the node that is attached is the object stored in the field. The
			// same create-then-attach pair repeats for all sixteen children.
			MatchingResult = new CompanyTypeProfileSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(MatchingResult);

			SearchCriteria = new CompanyTypeProfileSearchQueryParametersModelValueNode();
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

			BaseStates = new BaseStateValueNodeCollection();
			AddChildNode(BaseStates);

			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			AddChildNode(ExtraFolders);

			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryResult);

			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryColumns);

			// A child added to this list must also be added to the IsDirty expression; otherwise
			// changes to it would not mark the model dirty.
			CompanyTypeProfilesSelected = new Int64ValueNodeCollection();
			AddChildNode(CompanyTypeProfilesSelected);

			ResultListSortOrder = new StringValueNode();
			AddChildNode(ResultListSortOrder);
			#endregion

			#region Node Validator
			// Attaches the concrete validator subclass, whose inherited OnValidate accepts every
			// model.
			Validator = new CompanyTypeProfileManagementBulkActionModelValidator();
			#endregion
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Combines the base flag with all sixteen child fields, in the same order the constructor
		/// creates them.
		/// </summary>
		public override Boolean IsDirty
		{
			get
			{
				// Evaluation short-circuits on the first true value. For example, if only
				// PageNumber changed and base.IsDirty is false, the checks stop at _pageNumber and
				// the later fields are not read. A null child field reached here would throw
				// NullReferenceException.
				return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _baseStates.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _companyTypeProfilesSelected.IsDirty || _resultListSortOrder.IsDirty;
			}
		}
		#endregion
	}

	#endregion

	#region Model CompanyTypeProfileManagementBulkActionModel Validation Class
	[Serializable]
	public abstract class CompanyTypeProfileManagementBulkActionModelValidatorGenerated : NodeValidator<CompanyTypeProfileManagementBulkActionModel>
	{
		#region Protected Methods

		/// <summary>
		/// Does not inspect node at all and always returns true, so no instance fails validation
		/// through this method.
		/// </summary>
		protected override Boolean OnValidate(CompanyTypeProfileManagementBulkActionModel node)
		{
			Boolean result = true;
			return result;
		}

		#endregion
	}
	#endregion


	    

	#region CompanyTypeProfileManagementBulkActionModel Value Node

	/// <summary>
	/// Generated Abstract Node Value class for Model 'CompanyTypeProfileManagementBulkActionModel' implementing INode interface.<para \>
	/// Location: .\Server\MvcLib\Companies\CompanyTypeProfileManagementBulkActionModel.tm<para \>
	/// Namespace: AlneDex.Mvc.Community.Companies.Models<para \>
	/// Base Path: /CompanyTypeProfileManagementBulkActionModel
	/// </summary>
	[Serializable]
	public abstract class CompanyTypeProfileManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<CompanyTypeProfileManagementBulkActionModel>
	{
		#region Public Constructor(s)
		/// <summary>
		/// Constructor for Model Value node
		/// </summary>
		public CompanyTypeProfileManagementBulkActionModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Constructor for Model Value Node with inherently initialized value
		/// </summary>
		/// <param name="value">the CompanyTypeProfileManagementBulkActionModel value to be used for initialization</param>
		public CompanyTypeProfileManagementBulkActionModelValueNodeGenerated(CompanyTypeProfileManagementBulkActionModel value)
			: base(value)
		{
		}

		#endregion
	}

	#endregion

	#region CompanyTypeProfileManagementBulkActionModel Array Nodes

	/// <summary>
	/// Generated Abstract Node Array class for Model 'CompanyTypeProfileManagementBulkActionModel' implementing INode interface.<para \>
	/// Location: .\Server\MvcLib\Companies\CompanyTypeProfileManagementBulkActionModel.tm<para \>
	/// Namespace: AlneDex.Mvc.Community.Companies.Models<para \>
	/// Base Path: /CompanyTypeProfileManagementBulkActionModel
	/// </summary>
	[Serializable]
	public abstract class CompanyTypeProfileManagementBulkActionModelCollectionGenerated : NodeBase<CompanyTypeProfileManagementBulkActionModel >
	{
	}

	/// <summary>
	/// Generated Abstract Node Value Collection class for Model 'CompanyTypeProfileManagementBulkActionModel'.<para \>
	/// Location: .\Server\MvcLib\Companies\CompanyTypeProfileManagementBulkActionModel.tm<para \>
	/// Namespace: AlneDex.Mvc.Community.Companies.Models<para \>
	/// Base Path: /CompanyTypeProfileManagementBulkActionModel
	/// </summary>
	[Serializable]
	public abstract class CompanyTypeProfileManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyTypeProfileManagementBulkActionModelValueNode, CompanyTypeProfileManagementBulkActionModel>
	{
	}

	#endregion
}
