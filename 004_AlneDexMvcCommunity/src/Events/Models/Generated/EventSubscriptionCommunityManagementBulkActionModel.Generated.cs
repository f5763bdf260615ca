/*
 * Generated state for a bulk action over event subscriptions, built as a tree of value nodes
 * holding search criteria, matching results, paging indexes, folder and state lists, custom query
 * rows and columns, and the selected subscription values. The model constructor creates every
 * child node, registers it with AddChildNode and then assigns a validator, so all child fields are
 * non-null once construction ends. IsDirty combines the base flag with the flag of each child. The
 * abstract validator, value-node and collection classes that follow are the bases that the
 * concrete classes in the non-generated file extend.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated
{
	using System;
	using System.Collections.Generic;
	using AlneDex.Services.Community.Contracts.Common;
	using AlneDex.Services.Community.Contracts.Events;
	using AlneDex.Services.Community.Contracts.Documents;
	[Serializable]
	public abstract class EventSubscriptionCommunityManagementBulkActionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		#region Private fields

		/// <summary>
		/// Holds whatever the constructor or setter supplied, including null; InitAction turns null
		/// into Activate on first read.
		/// </summary>
		private Nullable<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionInitActionEnum> _initAction;
		/// <summary>
		/// Stays null when the constructor receives null; CurrentPerspective reports Default for
		/// that case without storing it.
		/// </summary>
		private Nullable<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum> _enumCurrentPerspective = default(Nullable<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum>);
		private System.Collections.Generic.List<string> availableScreenCodes;
		private AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		private AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode _searchCriteria;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		private AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNodeCollection _eventSubscriptionJobTypes;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection _baseStates;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _eventSubscriptionsSelected;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _resultListSortOrder;

		#endregion

		#region Public properties

		/// <summary>
		/// The getter writes the fallback back into the field. For example, a model constructed
		/// with a null action returns Activate on first read and keeps Activate afterwards, even
		/// though no setter ran.
		/// </summary>
		public AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionInitActionEnum.Activate;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// Unlike InitAction, this getter does not store its fallback, so the field stays null and
		/// every read returns Default until the setter assigns a value.
		/// </summary>
		public AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// This and the child properties below are filled once in the constructor. Their protected
		/// setters only replace the field and do not call AddChildNode, so a node swapped in by a
		/// subclass is not registered as a child, though IsDirty will read the new node.
		/// </summary>
		public virtual AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNodeCollectionValueNode MatchingResult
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

		public virtual AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode SearchCriteria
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

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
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

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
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

		/// <summary>
		/// PageNumber, StartIndex and EndIndex are independent Int32 nodes; nothing in this class
		/// derives one from another, so code that changes the page has to update all three itself.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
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

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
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

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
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

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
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

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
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

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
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

		public virtual AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNodeCollection EventSubscriptionJobTypes
		{
			get
			{
				return _eventSubscriptionJobTypes;
			}
			protected set
			{
				_eventSubscriptionJobTypes = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection BaseStates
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

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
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

		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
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

		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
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

		/// <summary>
		/// Collection node of Int64 values for the subscriptions picked for the bulk action; like
		/// the other children it is created empty in the constructor.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection EventSubscriptionsSelected
		{
			get
			{
				return _eventSubscriptionsSelected;
			}
			protected set
			{
				_eventSubscriptionsSelected = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ResultListSortOrder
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

		/// <summary>
		/// Evaluation stops at the first true flag. Every child field is dereferenced, so this
		/// requires each one to be non-null, which the constructor guarantees. A child added to the
		/// model must also be added to this expression, otherwise its changes will not mark the
		/// model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _eventSubscriptionJobTypes.IsDirty || _baseStates.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _eventSubscriptionsSelected.IsDirty || _resultListSortOrder.IsDirty;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// The nullable arguments are stored as given, with no default resolved here; the
		/// InitAction and CurrentPerspective getters supply the defaults when the fields are null.
		/// </summary>
		public EventSubscriptionCommunityManagementBulkActionModelGenerated(Nullable<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionInitActionEnum> initAction,Nullable<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum> initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective=initPerspective;
			// NodeId is named after the model and owned by this instance, and it is set before any
			// child is attached.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier{Name="EventSubscriptionCommunityManagementBulkActionModel",Owner=this};
			// Each child is created through its property and then registered using the same
			// reference read back from that property, so the field and the registered child are
			// one object.
			MatchingResult = new AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);
			SearchCriteria = new AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode();
			this.AddChildNode(SearchCriteria);
			DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(DisplayAdvancedParams);
			SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(SearchExecuted);
			PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(PageNumber);
			StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(StartIndex);
			EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(EndIndex);
			CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(CurrentPagingStyle);
			CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(CustomSearchMode);
			SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			this.AddChildNode(SelectedFolder);
			EventSubscriptionJobTypes = new AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNodeCollection();
			this.AddChildNode(EventSubscriptionJobTypes);
			BaseStates = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection();
			this.AddChildNode(BaseStates);
			ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);
			CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
			CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
			EventSubscriptionsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			this.AddChildNode(EventSubscriptionsSelected);
			ResultListSortOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ResultListSortOrder);
			// The validator is assigned last and uses the concrete subclass from the non-generated
			// file, not the abstract generated validator.
			Validator = new EventSubscriptionCommunityManagementBulkActionModelValidator();
		}

		
		#endregion
	}
	#region Validator class
	/// <summary>
	/// Validator class for model EventSubscriptionCommunityManagementBulkActionModel
	/// </summary>
	[Serializable]
	public abstract class EventSubscriptionCommunityManagementBulkActionModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel>
	{
		/// <summary>
		/// Starts from true and applies no checks, so this validator accepts every model whatever
		/// its field values; any real rules have to come from an override in the concrete
		/// validator.
		/// </summary>
		protected override bool OnValidate(AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel node)
		{
			bool result=true;
			return result;
		}
	}
	#endregion
	#region Value node class
	/// <summary>
	/// Value node that wraps one model instance; the type argument to the base ties the node to the
	/// concrete model class, not to this generated base.
	/// </summary>
	[Serializable]
	public abstract class EventSubscriptionCommunityManagementBulkActionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel>
	{
		/// <summary>
		/// Creates the node with no wrapped model.
		/// </summary>
		public EventSubscriptionCommunityManagementBulkActionModelValueNodeGenerated() : base()
		{
		}
		/// <summary>
		/// Creates the node around an existing model, passed unchanged to the base.
		/// </summary>
		public EventSubscriptionCommunityManagementBulkActionModelValueNodeGenerated(AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel value) : base(value)
		{
		}
	}
	#endregion

	#region Node collection class
	/// <summary>
	/// Empty body; all collection behaviour comes from NodeBase over the concrete model type.
	/// </summary>
	[Serializable]
	public abstract class EventSubscriptionCommunityManagementBulkActionModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel>
	{
	}
	#endregion

	#region Value node collection class
	/// <summary>
	/// Empty body; the base is parameterized with both the concrete value-node type and the model
	/// it wraps, so items are value nodes rather than raw models.
	/// </summary>
	[Serializable]
	public abstract class EventSubscriptionCommunityManagementBulkActionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModelValueNode, AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel>
	{
	}
	#endregion
}
