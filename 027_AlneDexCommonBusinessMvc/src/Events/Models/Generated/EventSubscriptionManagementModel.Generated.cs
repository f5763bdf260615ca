/*
 * Defines the abstract bases behind the event subscription management model and its validator,
 * value node and collection types. The model is a tree node. Its constructor names it and creates
 * one value node per property, covering search criteria and results, paging, folders, custom
 * queries and administrative-mode selections. Each node is registered with AddChildNode before the
 * concrete validator is attached. Outside code reads those nodes through public getters and
 * changes the values inside them, since every node setter is protected. IsDirty reports a change
 * when the base or any child node is dirty, and the init action and perspective fall back to
 * defaults when read.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[Serializable]
	public abstract class EventSubscriptionManagementModelGenerated : MVCInstanceModelBase
	{
		#region [ InitAction ]

		/// <summary>
		/// Null until set or first read. The constructor stores whatever nullable value it was
		/// given.
		/// </summary>
		private EventSubscriptionManagementInitActionEnum? _initAction;

		/// <summary>
		/// Has a public setter, unlike the node properties below, so the action can be changed
		/// after construction.
		/// </summary>
		public EventSubscriptionManagementInitActionEnum InitAction
		{
			get
			{
				// A missing value is replaced by Index and written back, so later reads no longer
				// see null. For example, a model built with a null init action returns Index on
				// the first read and keeps it.
				if (!this._initAction.HasValue)
				{
					this._initAction = EventSubscriptionManagementInitActionEnum.Index;
				}
		
				return this._initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}
		
		/// <summary>
		/// Unlike _initAction, this field is never filled in by its getter.
		/// </summary>
		private EventSubscriptionManagementPerspectiveEnum? _enumCurrentPerspective = null;

		public EventSubscriptionManagementPerspectiveEnum CurrentPerspective
		{
			get
			{
				// A null perspective yields Default on every read, while the field itself stays
				// null.
				if (!this._enumCurrentPerspective.HasValue)
					return EventSubscriptionManagementPerspectiveEnum.Default;

				return this._enumCurrentPerspective.Value;
			}
			set
			{
				this._enumCurrentPerspective = value;
			}
		}

		#endregion

		#region [ Properties ]

		private List<string> availableScreenCodes;
		/// <summary>
		/// Each of the following fields holds a child node created once by the constructor. The
		/// getters hand out that same instance, so edits made through it are what IsDirty sees.
		/// </summary>
		private EventSubscriptionIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		private EventSubscriptionIndexedSearchQueryParametersModelValueNode _searchCriteria;
		private BooleanValueNode _displayAdvancedParams;
		private BooleanValueNode _searchExecuted;
		private Int32ValueNode _pageNumber;
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		private Int32ValueNode _currentPagingStyle;
		private BooleanValueNode _customSearchMode;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		private EventSubscriptionJobTypeValueNodeCollection _eventSubscriptionJobTypes;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection _baseStates;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		private BooleanValueNode _administrativeModeSelectUserAlso;
		private BooleanValueNode _administrativeModeParametersFilled;
		private StringValueNode _administrativeModeSelectedCompanyCode;
		private StringValueNode _administrativeModeSelectedUserCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _administrativeModeSubmitActionScreenCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _administrativeModeSubmitActionName;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNodeCollectionValueNode _eventNameTranslationDictionary;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _inAdminModeSelectorModelKey;

		public virtual EventSubscriptionIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get
			{
				return this._matchingResult;
			}
			// This setter is protected, like every node setter below, so only this class and
			// derived ones can swap the node. Replacing a node here does not call AddChildNode,
			// and IsDirty reads the new field value directly.
			protected set
			{
				this._matchingResult = value;
			}
		}
		
		public virtual EventSubscriptionIndexedSearchQueryParametersModelValueNode SearchCriteria
		{
			get
			{
				return this._searchCriteria;
			}
			protected set
			{
				this._searchCriteria = value;
			}
		}
		
		public virtual BooleanValueNode DisplayAdvancedParams
		{
			get
			{
				return this._displayAdvancedParams;
			}
			protected set
			{
				this._displayAdvancedParams = value;
			}
		}
		
		public virtual BooleanValueNode SearchExecuted
		{
			get
			{
				return this._searchExecuted;
			}
			protected set
			{
				this._searchExecuted = value;
			}
		}

		/// <summary>
		/// PageNumber, StartIndex and EndIndex are separate Int32 nodes. No code in this class
		/// keeps them consistent with each other, so whoever sets one must set the others.
		/// </summary>
		public virtual Int32ValueNode PageNumber
		{
			get
			{
				return this._pageNumber;
			}
			protected set
			{
				this._pageNumber = value;
			}
		}

		public virtual Int32ValueNode StartIndex
		{
			get
			{
				return this._startIndex;
			}
			protected set
			{
				this._startIndex = value;
			}
		}

		public virtual Int32ValueNode EndIndex
		{
			get
			{
				return this._endIndex;
			}
			protected set
			{
				this._endIndex = value;
			}
		}

		public virtual Int32ValueNode CurrentPagingStyle
		{
			get
			{
				return this._currentPagingStyle;
			}
			protected set
			{
				this._currentPagingStyle = value;
			}
		}

		public virtual BooleanValueNode CustomSearchMode
		{
			get
			{
				return this._customSearchMode;
			}
			protected set
			{
				this._customSearchMode = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
		{
			get
			{
				return this._selectedFolder;
			}
			protected set
			{
				this._selectedFolder = value;
			}
		}

		public virtual EventSubscriptionJobTypeValueNodeCollection EventSubscriptionJobTypes
		{
			get
			{
				return this._eventSubscriptionJobTypes;
			}
			protected set
			{
				this._eventSubscriptionJobTypes = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection BaseStates
		{
			get
			{
				return this._baseStates;
			}
			protected set
			{
				this._baseStates = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
		{
			get
			{
				return this._extraFolders;
			}
			protected set
			{
				this._extraFolders = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
			get
			{
				return this._customQueryResult;
			}
			protected set
			{
				this._customQueryResult = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
			get
			{
				return this._customQueryColumns;
			}
			protected set
			{
				this._customQueryColumns = value;
			}
		}

		public virtual BooleanValueNode AdministrativeModeSelectUserAlso
		{
			get
			{
				return this._administrativeModeSelectUserAlso;
			}
			protected set
			{
				this._administrativeModeSelectUserAlso = value;
			}
		}

		public virtual BooleanValueNode AdministrativeModeParametersFilled
		{
			get
			{
				return this._administrativeModeParametersFilled;
			}
			protected set
			{
				this._administrativeModeParametersFilled = value;
			}
		}

		public virtual StringValueNode AdministrativeModeSelectedCompanyCode
		{
			get
			{
				return this._administrativeModeSelectedCompanyCode;
			}
			protected set
			{
				this._administrativeModeSelectedCompanyCode = value;
			}
		}
		
		public virtual StringValueNode AdministrativeModeSelectedUserCode
		{
			get
			{
				return this._administrativeModeSelectedUserCode;
			}
			protected set
			{
				this._administrativeModeSelectedUserCode = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdministrativeModeSubmitActionScreenCode
		{
			get
			{
				return this._administrativeModeSubmitActionScreenCode;
			}
			protected set
			{
				this._administrativeModeSubmitActionScreenCode = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdministrativeModeSubmitActionName
		{
			get
			{
				return this._administrativeModeSubmitActionName;
			}
			protected set
			{
				this._administrativeModeSubmitActionName = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNodeCollectionValueNode EventNameTranslationDictionary
		{
			get
			{
				return this._eventNameTranslationDictionary;
			}
			protected set
			{
				this._eventNameTranslationDictionary = value;
			}
		}

		public virtual StringValueNode InAdminModeSelectorModelKey
		{
			get
			{
				return this._inAdminModeSelectorModelKey;
			}
			protected set
			{
				this._inAdminModeSelectorModelKey = value;
			}
		}

		#endregion

		#region [ Public Methods ]

		public override bool IsDirty
		{
			get
			{
				// The || chain stops at the first dirty flag, starting with the base. Every field
				// is dereferenced, so a node set to null through its protected setter makes this
				// getter throw a NullReferenceException once all earlier flags are false.
				return base.IsDirty || this._matchingResult.IsDirty || this._searchCriteria.IsDirty || this._displayAdvancedParams.IsDirty || this._searchExecuted.IsDirty || this._pageNumber.IsDirty || this._startIndex.IsDirty || this._endIndex.IsDirty || this._currentPagingStyle.IsDirty || this._customSearchMode.IsDirty || this._selectedFolder.IsDirty || this._eventSubscriptionJobTypes.IsDirty || this._baseStates.IsDirty || this._extraFolders.IsDirty || this._customQueryResult.IsDirty || this._customQueryColumns.IsDirty || this._administrativeModeSelectUserAlso.IsDirty || this._administrativeModeParametersFilled.IsDirty || this._administrativeModeSelectedCompanyCode.IsDirty || this._administrativeModeSelectedUserCode.IsDirty || this._administrativeModeSubmitActionScreenCode.IsDirty || this._administrativeModeSubmitActionName.IsDirty || this._eventNameTranslationDictionary.IsDirty || this._inAdminModeSelectorModelKey.IsDirty;
			}
		}

		/// <summary>
		/// Takes the optional init action and perspective. All child nodes exist by the end, so the
		/// getters and IsDirty can be used right after construction.
		/// </summary>
		public EventSubscriptionManagementModelGenerated(EventSubscriptionManagementInitActionEnum? initAction, EventSubscriptionManagementPerspectiveEnum? initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			// Identifies this node in the tree by a fixed name, with the model itself as owner, so
			// every instance carries the same name.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier
			{
				Name = "EventSubscriptionManagementModel",
				Owner = this
			};

			// Each node is assigned through its property and then added as a child, following the
			// same pattern for every property down to InAdminModeSelectorModelKey.
			this.MatchingResult = new EventSubscriptionIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MatchingResult);
			this.SearchCriteria = new EventSubscriptionIndexedSearchQueryParametersModelValueNode();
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
			this.EventSubscriptionJobTypes = new EventSubscriptionJobTypeValueNodeCollection();
			this.AddChildNode(this.EventSubscriptionJobTypes);
			this.BaseStates = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection();
			this.AddChildNode(this.BaseStates);
			this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ExtraFolders);
			this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryResult);
			this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryColumns);
			this.AdministrativeModeSelectUserAlso = new BooleanValueNode();
			this.AddChildNode(this.AdministrativeModeSelectUserAlso);
			this.AdministrativeModeParametersFilled = new BooleanValueNode();
			this.AddChildNode(this.AdministrativeModeParametersFilled);
			this.AdministrativeModeSelectedCompanyCode = new StringValueNode();
			this.AddChildNode(this.AdministrativeModeSelectedCompanyCode);
			this.AdministrativeModeSelectedUserCode = new StringValueNode();
			this.AddChildNode(this.AdministrativeModeSelectedUserCode);
			this.AdministrativeModeSubmitActionScreenCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AdministrativeModeSubmitActionScreenCode);
			this.AdministrativeModeSubmitActionName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AdministrativeModeSubmitActionName);
			this.EventNameTranslationDictionary = new Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.EventNameTranslationDictionary);
			this.InAdminModeSelectorModelKey = new StringValueNode();
			this.AddChildNode(this.InAdminModeSelectorModelKey);
			// Attached last, after all child nodes. It is the concrete
			// EventSubscriptionManagementModelValidator, whose checks come from the abstract base
			// below.
			this.Validator = new EventSubscriptionManagementModelValidator();
		}
		#endregion
	}

	/// <summary>
	/// Validator base tied to the concrete model type through the generic NodeValidator. OnValidate
	/// receives the model node to check.
	/// </summary>
	[Serializable]
	public abstract class EventSubscriptionManagementModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<EventSubscriptionManagementModel>
	{
		protected override bool OnValidate(EventSubscriptionManagementModel node)
		{
			// Starts as valid and is returned unchanged, so this override reports every model as
			// valid. A derived validator can override OnValidate to add checks.
			bool isValid = true;


			return isValid;

		}
	}
	
	/// <summary>
	/// Wraps one management model so it can sit in a tree as a value node. Both constructors defer
	/// to MVCModelValueNodeBase, one of them with a model to hold.
	/// </summary>
	[Serializable]
	public abstract class EventSubscriptionManagementModelValueNodeGenerated : MVCModelValueNodeBase<EventSubscriptionManagementModel>
	{
		public EventSubscriptionManagementModelValueNodeGenerated()
			: base()
		{
		}

		public EventSubscriptionManagementModelValueNodeGenerated(EventSubscriptionManagementModel value)
			: base(value)
		{
		}
	}
	
	/// <summary>
	/// Collection base over management models through NodeBase. It adds no members of its own.
	/// </summary>
	[Serializable]
	public abstract class EventSubscriptionManagementModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionManagementModel>
	{
	}

	/// <summary>
	/// Collection base typed by both the value node class and the model it wraps. It adds no
	/// members of its own.
	/// </summary>
	[Serializable]
	public abstract class EventSubscriptionManagementModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<EventSubscriptionManagementModelValueNode, EventSubscriptionManagementModel>
	{
	}
}
