/*
 * Holds the state of a widget management screen as a tree of value nodes. An abstract base model
 * builds every child node in its constructor, and there are empty base types for a validator, a
 * single-model value node and two collection types. The constructor stores the optional init
 * action and perspective and names the node. It then creates each node, registers it with
 * AddChildNode, and attaches the validator last. IsDirty reports a change when the base or any of
 * the seventeen registered nodes does. The base validator accepts every model.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


// MODEL
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	// Model node base class. Do not make changes for this class, since modifications to it will be overwritten.
	[Serializable]
	public abstract class OpportunitiesWidgetManagementModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null means no init action was supplied. The InitAction getter replaces null with Index
		/// the first time it is read.
		/// </summary>
		private OpportunitiesWidgetManagementInitActionEnum? _initAction;
		private System.Collections.Generic.List<System.String> availableScreenCodes;
		private OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		private OpportunitiesWidgetIndexedSearchQueryParametersModelValueNode _searchCriteria;
		private BooleanValueNode _displayAdvancedParams;
		private BooleanValueNode _searchExecuted;
		private Int32ValueNode _pageNumber;
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		private Int32ValueNode _currentPagingStyle;
		private BooleanValueNode _customSearchMode;
		private FolderModelValueNode _selectedFolder;
		private StringValueNode _companyCodeText;
		private KeyValuePairModelValueNodeCollectionValueNode _companyCodeAutoCompleteDatasource;
		private AlneDex.Mvc.Community.Administration.Models.MarketModelValueNodeCollectionValueNode _markets;
		private PPCatalogModelValueNodeCollectionValueNode _pPCatalogs;
		private FolderModelValueNodeCollectionValueNode _extraFolders;
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		/// <summary>
		/// Null means no perspective was chosen. The CurrentPerspective getter maps null to Default
		/// but leaves the field null.
		/// </summary>
		private OpportunitiesWidgetManagementPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// The first read with an unset field writes Index into the field, so every later read
		/// returns that stored value. For example, constructing with null and then reading gives
		/// Index, and the field is no longer null.
		/// </summary>
		public OpportunitiesWidgetManagementInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
					_initAction = OpportunitiesWidgetManagementInitActionEnum.Index;
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		/// <summary>
		/// Unlike InitAction, reading this never stores the fallback. The field stays null until
		/// something assigns a value.
		/// </summary>
		public OpportunitiesWidgetManagementPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
					return OpportunitiesWidgetManagementPerspectiveEnum.Default;
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// Every node property has a protected setter that only assigns the field. A node assigned
		/// after construction is therefore not passed to AddChildNode by this code. The tree keeps
		/// the instance that the constructor registered.
		/// </summary>
		public virtual OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get
			{ return _matchingResult; }
			protected set
			{
				_matchingResult = value;
			}
		}
		public virtual OpportunitiesWidgetIndexedSearchQueryParametersModelValueNode SearchCriteria
		{
			get
			{ return _searchCriteria; }
			protected set
			{
				_searchCriteria = value;
			}
		}
		public virtual BooleanValueNode DisplayAdvancedParams
		{
			get
			{ return _displayAdvancedParams; }
			protected set
			{
				_displayAdvancedParams = value;
			}
		}
		public virtual BooleanValueNode SearchExecuted
		{
			get
			{ return _searchExecuted; }
			protected set
			{
				_searchExecuted = value;
			}
		}
		public virtual Int32ValueNode PageNumber
		{
			get
			{ return _pageNumber; }
			protected set
			{
				_pageNumber = value;
			}
		}
		public virtual Int32ValueNode StartIndex
		{
			get
			{ return _startIndex; }
			protected set
			{
				_startIndex = value;
			}
		}
		public virtual Int32ValueNode EndIndex
		{
			get
			{ return _endIndex; }
			protected set
			{
				_endIndex = value;
			}
		}
		public virtual Int32ValueNode CurrentPagingStyle
		{
			get
			{ return _currentPagingStyle; }
			protected set
			{
				_currentPagingStyle = value;
			}
		}
		public virtual BooleanValueNode CustomSearchMode
		{
			get
			{ return _customSearchMode; }
			protected set
			{
				_customSearchMode = value;
			}
		}
		public virtual FolderModelValueNode SelectedFolder
		{
			get
			{ return _selectedFolder; }
			protected set
			{
				_selectedFolder = value;
			}
		}
		public virtual StringValueNode CompanyCodeText
		{
			get
			{ return _companyCodeText; }
			protected set
			{
				_companyCodeText = value;
			}
		}
		public virtual KeyValuePairModelValueNodeCollectionValueNode CompanyCodeAutoCompleteDatasource
		{
			get
			{ return _companyCodeAutoCompleteDatasource; }
			protected set
			{
				_companyCodeAutoCompleteDatasource = value;
			}
		}
		public virtual AlneDex.Mvc.Community.Administration.Models.MarketModelValueNodeCollectionValueNode Markets
		{
			get
			{ return _markets; }
			protected set
			{
				_markets = value;
			}
		}
		public virtual PPCatalogModelValueNodeCollectionValueNode PPCatalogs
		{
			get
			{ return _pPCatalogs; }
			protected set
			{
				_pPCatalogs = value;
			}
		}
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
		{
			get
			{ return _extraFolders; }
			protected set
			{
				_extraFolders = value;
			}
		}
		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
			get
			{ return _customQueryResult; }
			protected set
			{
				_customQueryResult = value;
			}
		}
		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
			get
			{ return _customQueryColumns; }
			protected set
			{
				_customQueryColumns = value;
			}
		}
		/// <summary>
		/// The checks stop at the first dirty node. Every field listed must be non-null, which the
		/// constructor guarantees. If a subclass sets one to null through its protected setter,
		/// reading IsDirty throws a NullReferenceException.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
					|| _matchingResult.IsDirty
					|| _searchCriteria.IsDirty
					|| _displayAdvancedParams.IsDirty
					|| _searchExecuted.IsDirty
					|| _pageNumber.IsDirty
					|| _startIndex.IsDirty
					|| _endIndex.IsDirty
					|| _currentPagingStyle.IsDirty
					|| _customSearchMode.IsDirty
					|| _selectedFolder.IsDirty
					|| _companyCodeText.IsDirty
					|| _companyCodeAutoCompleteDatasource.IsDirty
					|| _markets.IsDirty
					|| _pPCatalogs.IsDirty
					|| _extraFolders.IsDirty
					|| _customQueryResult.IsDirty
					|| _customQueryColumns.IsDirty
					;
			}
		}
		/// <summary>
		/// The two optional arguments are stored before any node is built, so the perspective and
		/// init action reflect the caller's choice from the start. Each node is created and
		/// registered immediately in the same fixed order.
		/// </summary>
		public OpportunitiesWidgetManagementModelGenerated(System.Nullable<OpportunitiesWidgetManagementInitActionEnum> initAction, System.Nullable<OpportunitiesWidgetManagementPerspectiveEnum> initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The node name is a fixed string, and Owner points back at this instance, so every
			// instance carries the same name.
			this.NodeId = new NodeIdentifier() { Name = "OpportunitiesWidgetManagementModel", Owner = this };
			// The setter and the registration are paired on each node, so the property and the
			// tree child are the same object.
			this.MatchingResult = new OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MatchingResult);
			this.SearchCriteria = new OpportunitiesWidgetIndexedSearchQueryParametersModelValueNode();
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
			this.CompanyCodeText = new StringValueNode();
			this.AddChildNode(this.CompanyCodeText);
			this.CompanyCodeAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CompanyCodeAutoCompleteDatasource);
			this.Markets = new AlneDex.Mvc.Community.Administration.Models.MarketModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Markets);
			this.PPCatalogs = new PPCatalogModelValueNodeCollectionValueNode();
			this.AddChildNode(this.PPCatalogs);
			this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ExtraFolders);
			this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryResult);
			this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryColumns);
			// The validator is attached only after every child exists. Unless its subclass
			// overrides OnValidate, it accepts the model unconditionally.
			Validator = new OpportunitiesWidgetManagementModelValidator();
		}
	}
}
// MODEL
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	// Model node base validator class. Do not make changes for this class, since modification to it will be overwritten.
	[Serializable]
	public abstract class OpportunitiesWidgetManagementModelValidatorGenerated : NodeValidator<OpportunitiesWidgetManagementModel>
	{
		/// <summary>
		/// No fields are inspected. The result starts true and is returned unchanged, so every
		/// model passes at this level whatever its node values are.
		/// </summary>
		protected override bool OnValidate(OpportunitiesWidgetManagementModel node)
		{
			bool result = true;
			return result;
		}
	}
}
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	// Base MVCModelValueNode class for model class OpportunitiesWidgetManagementModelValueNode. Do not make any changes to this class, because any modifications to it will be overwritten.
	[Serializable]
	public abstract class OpportunitiesWidgetManagementModelValueNodeGenerated : MVCModelValueNodeBase<OpportunitiesWidgetManagementModel>
	{
		/// <summary>
		/// The parameterless form leaves the wrapped model to the base class.
		/// </summary>
		public OpportunitiesWidgetManagementModelValueNodeGenerated()
			: base()
		{
		}
		/// <summary>
		/// This form hands an existing management model to the base class to wrap.
		/// </summary>
		public OpportunitiesWidgetManagementModelValueNodeGenerated(OpportunitiesWidgetManagementModel value)
			: base(value)
		{
		}
	}
}
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	// Model collection base class. Do not make changes to this class, because any modifications to it will be overwritten.
	[Serializable]
	public abstract class OpportunitiesWidgetManagementModelCollectionGenerated : NodeBase<OpportunitiesWidgetManagementModel>
	{
	}
}
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	// MVCModelCollectionValueNode base class. Do not make any changes to this class, because any modifications to it will be overwritten.
	[Serializable]
	public abstract class OpportunitiesWidgetManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OpportunitiesWidgetManagementModelValueNode, OpportunitiesWidgetManagementModel>
	{
	}
}
