using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// Aggregate root containing child attributes, nodes and/or models. 
	/// </summary>
	/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase" />
	/// <seealso cref="AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditModel" />
	[Serializable]
	public abstract class EventSubscriptionEditModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		#region Instance fields
		/// <summary>
		/// This is null until InitAction is first read or set. See the getter for the default it
		/// receives.
		/// </summary>
		private EventSubscriptionEditInitActionEnum? _initAction;

		/// <summary>
		/// This list of screen codes is not part of the node tree. It is not created in the
		/// constructor and is not read by IsDirty.
		/// </summary>
		private System.Collections.Generic.List<System.String> availableScreenCodes;
		
			
		/// <summary>
		/// Every node field below is created once in the constructor and registered as a child
		/// node. IsDirty reads each of them without a null check.
		/// </summary>
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _administrativeModeSelectedCompanyCode;
			
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _administrativeModeSelectedUserCode;
			
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentCompanyCode;
			
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentUserCode;
			
		/// <summary>
		/// This holds the subscription being edited. FillRequiredModelAttributes only marks its
		/// fields when it has a value.
		/// </summary>
		private global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionModelValueNode _currentEventSub;
			
		private global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNodeCollectionValueNode _conditions;
			
		private global::AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNodeCollectionValueNode _allEventCatalog;
			
		/// <summary>
		/// This holds the catalog entries that match EventCatalogSearchCriteria, kept apart from
		/// AllEventCatalog so the full list stays intact.
		/// </summary>
		private global::AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNodeCollectionValueNode _foundEventCatalog;
			
		private global::AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNode _selectedEventCatalog;
			
		private global::AlneDex.CommonBusiness.Mvc.Events.Models.GetEventCatalogByTextQueryParametersModelValueNode _eventCatalogSearchCriteria;
			
		/// <summary>
		/// PageNumber, StartIndex and EndIndex are separate nodes. Nothing in this class keeps them
		/// consistent with each other, so whoever pages the results must update all three together.
		/// </summary>
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
			
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
			
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
			
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedRecipients;
			
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _selectedMarkets;
			
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _selectedConditions;
			
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _listVarNames;
			
		private global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNodeCollectionValueNode _allowedFunctions;
			
		private global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNodeCollection _jobTypes;
			
		private global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentModelValueNodeCollectionValueNode _emailContentList;
			
		private global::Fenlalio.CommonLibrary.MvcBase.Communications.Models.MailPriorityValueNodeCollection _emailPriorities;
			
		private global::AlneDex.CommonBusiness.Mvc.Events.Models.TaskRelatedToValueNodeCollection _taskRelations;
			
		private global::AlneDex.CommonBusiness.Mvc.Events.Models.UserTaskTypeValueNodeCollection _taskTypes;
			
		private global::AlneDex.CommonBusiness.Mvc.Events.Models.TaskPriorityValueNodeCollection _taskPriorities;
			
		private global::AlneDex.CommonBusiness.Mvc.Events.Models.ReminderPeriodsValueNodeCollection _reminderPeriods;
			
		/// <summary>
		/// This holds the identifiers of date-event configurations marked for removal. They are
		/// kept apart from SelectedConfigurations, so an identifier can appear in either list.
		/// </summary>
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _dateEventConfigurationIdsListToDelete;
			
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedConfigurations;
			
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _multiLanguages;
			
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _multiLanguageSelected;
		#endregion

		#region Instance properties

		/// <summary>
		/// Initialization of EventSubscription when entering EventSubscription/Edit.
		/// <para>Type: <see cref="AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditInitActionEnum"/>.</para>
		/// </summary>
		public EventSubscriptionEditInitActionEnum InitAction
		{
			get
			{
				// A null InitAction is resolved to Create on the first read and stored, so later
				// reads return Create even if the rules for the default change. A model built with
				// a null initAction therefore behaves as a create screen until a caller sets
				// another value.
				if(this._initAction == null)
				{
					this._initAction = EventSubscriptionEditInitActionEnum.Create;
				}
				return this._initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}
		
		/// <summary>
		/// The current perspective. Options are: Default, Subscription, Condition, Task, Notification, Email, Agenda.
		/// <para>Type: <see cref="AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditPerspectiveEnum"/>.</para>
		/// </summary>
		public EventSubscriptionEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, a null perspective is not stored. Each read returns Default
				// while the backing field stays null, so the model can still tell that no
				// perspective was ever chosen.
				if(this._enumCurrentPerspective == null)
				{
					return EventSubscriptionEditPerspectiveEnum.Default;
				}
				return this._enumCurrentPerspective.Value;
			}
			set
			{
				this._enumCurrentPerspective = value;
			}
		}
		
		/// <summary>
		/// If in administrative mode, this is also contains selected name of site operator
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode"/>.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdministrativeModeSelectedCompanyCode
		{
			get { return _administrativeModeSelectedCompanyCode; }
			// Like the other node properties, this setter is protected. Callers change the value
			// held inside the node, and only derived classes can replace the node itself. A
			// replacement node must not be null, because IsDirty reads it directly.
			protected set
			{
				_administrativeModeSelectedCompanyCode = value;

			}
		}
		
		/// <summary>
		/// If administrative mode, contains Selected user code
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode"/>.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdministrativeModeSelectedUserCode
		{
			get { return _administrativeModeSelectedUserCode; }
			protected set
			{
				_administrativeModeSelectedUserCode = value;

			}
		}
		
		/// <summary>
		/// Active company code. Only differs from current user company code if user is in administrative mode.
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode"/>.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentCompanyCode
		{
			get { return _currentCompanyCode; }
			protected set
			{
				_currentCompanyCode = value;

			}
		}
		
		/// <summary>
		/// Active user code. Only differs from current user code if current user is in administrative mode.
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode"/>.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentUserCode
		{
			get { return _currentUserCode; }
			protected set
			{
				_currentUserCode = value;

			}
		}
		
		/// <summary>
		/// EventSubscription being created/edited (shouldn't be null)
		/// <para>Type: <see cref="AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionModelValueNode"/>.</para>
		/// </summary>
		public virtual global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionModelValueNode CurrentEventSub
		{
			// This getter returns the node, not the subscription. Check HasValue before reading
			// Value.
			get { return _currentEventSub; }
			protected set
			{
				_currentEventSub = value;

			}
		}
		
		/// <summary>
		/// Search parameters for the event subscriptions
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNode, System.Collections.Generic.List<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionParameterDataContract>>" />.</para>
		/// </summary>
		public virtual global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNodeCollectionValueNode Conditions
		{
			get { return _conditions; }
			protected set
			{
				_conditions = value;

			}
		}
		
		/// <summary>
		/// List of event catalogs which act like events names in the subscriptions.
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNode, System.Collections.Generic.List<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogDataContract>>" />.</para>
		/// </summary>
		public virtual global::AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNodeCollectionValueNode AllEventCatalog
		{
			get { return _allEventCatalog; }
			protected set
			{
				_allEventCatalog = value;

			}
		}
		
		/// <summary>
		/// List of filtered event catalog lists so that the user can choose one.
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNode, System.Collections.Generic.List<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogDataContract>>" />.</para>
		/// </summary>
		public virtual global::AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNodeCollectionValueNode FoundEventCatalog
		{
			get { return _foundEventCatalog; }
			protected set
			{
				_foundEventCatalog = value;

			}
		}
		
		/// <summary>
		/// The event catalog of the current Event Subscription, the one being created/edited. It's idendtical to the one stored in the property "CurrentEventSub"
		/// <para>Type: <see cref="AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNode"/>.</para>
		/// </summary>
		public virtual global::AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNode SelectedEventCatalog
		{
			// This is a separate node from the catalog held in CurrentEventSub. Keeping the two in
			// step is the job of the code that sets them.
			get { return _selectedEventCatalog; }
			protected set
			{
				_selectedEventCatalog = value;

			}
		}
		
		/// <summary>
		/// Object containing search criteria in the event catalogs. Two main fields are Category and Keywords.
		/// <para>Type: <see cref="AlneDex.CommonBusiness.Mvc.Events.Models.GetEventCatalogByTextQueryParametersModelValueNode"/>.</para>
		/// </summary>
		public virtual global::AlneDex.CommonBusiness.Mvc.Events.Models.GetEventCatalogByTextQueryParametersModelValueNode EventCatalogSearchCriteria
		{
			get { return _eventCatalogSearchCriteria; }
			protected set
			{
				_eventCatalogSearchCriteria = value;

			}
		}
		
		/// <summary>
		/// Current page number
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode"/>.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
		{
			get { return _pageNumber; }
			protected set
			{
				_pageNumber = value;

			}
		}
		
		/// <summary>
		/// Start Index for the current page and the total number of records
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode"/>.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
		{
			get { return _startIndex; }
			protected set
			{
				_startIndex = value;

			}
		}
		
		/// <summary>
		/// Last Index for the current page and the total number of records
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode"/>.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
		{
			get { return _endIndex; }
			protected set
			{
				_endIndex = value;

			}
		}
		
		/// <summary>
		/// List of recipeints whose business units were configured for sending copies of Event Subscription email contents (despite those recipients receiving even just one email contents)
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode, System.Collections.Generic.List<System.Int64>>" />.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedRecipients
		{
			get { return _selectedRecipients; }
			protected set
			{
				_selectedRecipients = value;

			}
		}
		
		/// <summary>
		/// List of markets which act like secondary filters on the event subscriptions when creating them. The markets are stored in EventSubscriptionDataContract.Condition.
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, System.Collections.Generic.List<System.String>>" />.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SelectedMarkets
		{
			get { return _selectedMarkets; }
			protected set
			{
				_selectedMarkets = value;

			}
		}
		
		/// <summary>
		/// List of selected conditions like markets which act like secondary filters, but these conditions come from the  EventSubscriptionDataContract.Conditions list
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, System.Collections.Generic.List<System.String>>" />.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SelectedConditions
		{
			get { return _selectedConditions; }
			protected set
			{
				_selectedConditions = value;

			}
		}
		
		/// <summary>
		/// List of variable name of active condition parameters. These values are the same of those stored in XSL and in the Middleware
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, System.Collections.Generic.List<System.String>>" />.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection ListVarNames
		{
			get { return _listVarNames; }
			protected set
			{
				_listVarNames = value;

			}
		}
		
		/// <summary>
		/// List of Active Conditions for the selected Event Catalog
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNode, System.Collections.Generic.List<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionParameterDataContract>>" />.</para>
		/// </summary>
		public virtual global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNodeCollectionValueNode AllowedFunctions
		{
			get { return _allowedFunctions; }
			protected set
			{
				_allowedFunctions = value;

			}
		}
		
		/// <summary>
		/// List of Job Types that the user is allowed to choose from to create event subscriptions.
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNode, System.Collections.Generic.List<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract>>" />.</para>
		/// </summary>
		public virtual global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNodeCollection JobTypes
		{
			get { return _jobTypes; }
			protected set
			{
				_jobTypes = value;

			}
		}
		
		/// <summary>
		/// List of Active Email Contents for the selected Event Catalog
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentModelValueNode, System.Collections.Generic.List<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentDataContract>>" />.</para>
		/// </summary>
		public virtual global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentModelValueNodeCollectionValueNode EmailContentList
		{
			get { return _emailContentList; }
			protected set
			{
				_emailContentList = value;

			}
		}
		
		/// <summary>
		/// 
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Communications.Models.MailPriorityValueNode, System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcBase.Communications.Models.MailPriority>>" />.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcBase.Communications.Models.MailPriorityValueNodeCollection EmailPriorities
		{
			get { return _emailPriorities; }
			protected set
			{
				_emailPriorities = value;

			}
		}
		
		/// <summary>
		/// 
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.TaskRelatedToValueNode, System.Collections.Generic.List<AlneDex.CommonBusiness.Services.Contracts.Events.TaskRelatedToDataContract>>" />.</para>
		/// </summary>
		public virtual global::AlneDex.CommonBusiness.Mvc.Events.Models.TaskRelatedToValueNodeCollection TaskRelations
		{
			get { return _taskRelations; }
			protected set
			{
				_taskRelations = value;

			}
		}
		
		/// <summary>
		/// 
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.UserTaskTypeValueNode, System.Collections.Generic.List<AlneDex.CommonBusiness.Services.Contracts.Events.UserTaskTypeDataContract>>" />.</para>
		/// </summary>
		public virtual global::AlneDex.CommonBusiness.Mvc.Events.Models.UserTaskTypeValueNodeCollection TaskTypes
		{
			get { return _taskTypes; }
			protected set
			{
				_taskTypes = value;

			}
		}
		
		/// <summary>
		/// 
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.TaskPriorityValueNode, System.Collections.Generic.List<AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract>>" />.</para>
		/// </summary>
		public virtual global::AlneDex.CommonBusiness.Mvc.Events.Models.TaskPriorityValueNodeCollection TaskPriorities
		{
			get { return _taskPriorities; }
			protected set
			{
				_taskPriorities = value;

			}
		}
		
		/// <summary>
		/// 
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.ReminderPeriodsValueNode, System.Collections.Generic.List<AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract>>" />.</para>
		/// </summary>
		public virtual global::AlneDex.CommonBusiness.Mvc.Events.Models.ReminderPeriodsValueNodeCollection ReminderPeriods
		{
			get { return _reminderPeriods; }
			protected set
			{
				_reminderPeriods = value;

			}
		}
		
		/// <summary>
		/// 
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode, System.Collections.Generic.List<System.Int64>>" />.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection DateEventConfigurationIdsListToDelete
		{
			get { return _dateEventConfigurationIdsListToDelete; }
			protected set
			{
				_dateEventConfigurationIdsListToDelete = value;

			}
		}
		
		/// <summary>
		/// The identifiers of the configurations which are currently selected in the DateEvent screen.
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode, System.Collections.Generic.List<System.Int64>>" />.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedConfigurations
		{
			get { return _selectedConfigurations; }
			protected set
			{
				_selectedConfigurations = value;

			}
		}
		
		/// <summary>
		/// List of multilanguage languages to choose from when creating Email Contents and Event Catalogs
		/// <para>Type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, System.Collections.Generic.List<System.String>>" />.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection MultiLanguages
		{
			// This list of language codes is separate from MultiLanguageSelected. Nothing here
			// checks that the selected language appears in this list.
			get { return _multiLanguages; }
			protected set
			{
				_multiLanguages = value;

			}
		}
		
		/// <summary>
		/// Selected multi language to choose from list.
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode"/>.</para>
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MultiLanguageSelected
		{
			get { return _multiLanguageSelected; }
			protected set
			{
				_multiLanguageSelected = value;

			}
		}
		#endregion
		
		#region Instance methods
		/// <summary>
		/// Enumeration representing the current perspective.
		/// </summary>
		private EventSubscriptionEditPerspectiveEnum? _enumCurrentPerspective;
		/// <summary>
		/// Initializes a new instance of the <see cref="EventSubscriptionEditModelGenerated"/> class.
		/// </summary>
		/// <param name="initAction">Initial value of InitAction property</param>
		/// <param name="initPerspective">Initial value of Perspective property</param>
		public EventSubscriptionEditModelGenerated(EventSubscriptionEditInitActionEnum? initAction, EventSubscriptionEditPerspectiveEnum? initPerspective)
		{
			// Both values are kept as given, including null. The property getters supply the
			// defaults later: Create for InitAction and Default for CurrentPerspective.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// The node identifier names this model and points back to this instance as its owner.
			// The tree uses it to place child nodes, so it is set before any child is added.
			NodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier
			{
				Name = "EventSubscriptionEditModel",
				Owner = this 
			};

			// Each child is created and then registered with AddChildNode in the same order as the
			// fields. Registering a child makes it part of the tree, and the IsDirty override
			// reads every one of these fields, so none may be left unset when the constructor
			// finishes.
			AdministrativeModeSelectedCompanyCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(AdministrativeModeSelectedCompanyCode);

			AdministrativeModeSelectedUserCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(AdministrativeModeSelectedUserCode);

			CurrentCompanyCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CurrentCompanyCode);

			CurrentUserCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CurrentUserCode);

			CurrentEventSub = new global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionModelValueNode();
			AddChildNode(CurrentEventSub);

			Conditions = new global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNodeCollectionValueNode();
			AddChildNode(Conditions);

			AllEventCatalog = new global::AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNodeCollectionValueNode();
			AddChildNode(AllEventCatalog);

			FoundEventCatalog = new global::AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNodeCollectionValueNode();
			AddChildNode(FoundEventCatalog);

			SelectedEventCatalog = new global::AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNode();
			AddChildNode(SelectedEventCatalog);

			EventCatalogSearchCriteria = new global::AlneDex.CommonBusiness.Mvc.Events.Models.GetEventCatalogByTextQueryParametersModelValueNode();
			AddChildNode(EventCatalogSearchCriteria);

			PageNumber = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(PageNumber);

			StartIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(StartIndex);

			EndIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(EndIndex);

			SelectedRecipients = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			AddChildNode(SelectedRecipients);

			SelectedMarkets = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			AddChildNode(SelectedMarkets);

			SelectedConditions = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			AddChildNode(SelectedConditions);

			ListVarNames = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			AddChildNode(ListVarNames);

			AllowedFunctions = new global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNodeCollectionValueNode();
			AddChildNode(AllowedFunctions);

			JobTypes = new global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNodeCollection();
			AddChildNode(JobTypes);

			EmailContentList = new global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentModelValueNodeCollectionValueNode();
			AddChildNode(EmailContentList);

			EmailPriorities = new global::Fenlalio.CommonLibrary.MvcBase.Communications.Models.MailPriorityValueNodeCollection();
			AddChildNode(EmailPriorities);

			TaskRelations = new global::AlneDex.CommonBusiness.Mvc.Events.Models.TaskRelatedToValueNodeCollection();
			AddChildNode(TaskRelations);

			TaskTypes = new global::AlneDex.CommonBusiness.Mvc.Events.Models.UserTaskTypeValueNodeCollection();
			AddChildNode(TaskTypes);

			TaskPriorities = new global::AlneDex.CommonBusiness.Mvc.Events.Models.TaskPriorityValueNodeCollection();
			AddChildNode(TaskPriorities);

			ReminderPeriods = new global::AlneDex.CommonBusiness.Mvc.Events.Models.ReminderPeriodsValueNodeCollection();
			AddChildNode(ReminderPeriods);

			DateEventConfigurationIdsListToDelete = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			AddChildNode(DateEventConfigurationIdsListToDelete);

			SelectedConfigurations = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			AddChildNode(SelectedConfigurations);

			MultiLanguages = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			AddChildNode(MultiLanguages);

			MultiLanguageSelected = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(MultiLanguageSelected);

			// The validator is attached last, after every child node exists, so validation can
			// reach the whole tree.
			Validator = new EventSubscriptionEditModelValidator();
		}

		/// <summary>
		/// Is dirty override that checks the node and all child nodes.
		/// </summary>
		public override bool IsDirty
		{
			// The node counts as dirty when its own state changed or when any one of its
			// twenty-nine child nodes did. Every field here is dereferenced without a null check,
			// so a subclass that replaces a child through its protected setter must never set it
			// to null, or reading IsDirty will throw. A child node added to the class must also be
			// added to this expression, or changes to it will not be seen.
			get { return base.IsDirty || (_administrativeModeSelectedCompanyCode.IsDirty || _administrativeModeSelectedUserCode.IsDirty || _currentCompanyCode.IsDirty || _currentUserCode.IsDirty || _currentEventSub.IsDirty || _conditions.IsDirty || _allEventCatalog.IsDirty || _foundEventCatalog.IsDirty || _selectedEventCatalog.IsDirty || _eventCatalogSearchCriteria.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _selectedRecipients.IsDirty || _selectedMarkets.IsDirty || _selectedConditions.IsDirty || _listVarNames.IsDirty || _allowedFunctions.IsDirty || _jobTypes.IsDirty || _emailContentList.IsDirty || _emailPriorities.IsDirty || _taskRelations.IsDirty || _taskTypes.IsDirty || _taskPriorities.IsDirty || _reminderPeriods.IsDirty || _dateEventConfigurationIdsListToDelete.IsDirty || _selectedConfigurations.IsDirty || _multiLanguages.IsDirty || _multiLanguageSelected.IsDirty); }
		}

		/// <summary>
		/// Fills the required model attributes for wrapped attributes with RequiredAttribute.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			// Each block marks one field of the current subscription as required: Name,
			// Description, EventCatalog and JobType. Each block is guarded by HasValue because the
			// fields are reached through Value, which is only read when a subscription is present.
			// With no subscription loaded, nothing is marked and the method returns without error.
			if(CurrentEventSub.HasValue)
			{
				// The flag is wrapped in a delegate that always returns true, so these fields are
				// required whatever the rest of the model holds.
				CurrentEventSub.Value.Name.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true);
			}
			if(CurrentEventSub.HasValue)
			{
				CurrentEventSub.Value.Description.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true);
			}
			if(CurrentEventSub.HasValue)
			{
				CurrentEventSub.Value.EventCatalog.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true);
			}
			if(CurrentEventSub.HasValue)
			{
				CurrentEventSub.Value.JobType.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true);
			}
		}
		#endregion
	}

	/// <summary>
	/// Validator for <see cref="EventSubscriptionEditModel"/>.
	/// </summary>
	/// <seealso cref="global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator{EventSubscriptionEditModel}" />
	[Serializable]
	public abstract class EventSubscriptionEditModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<EventSubscriptionEditModel>
	{

		/// <summary>
		/// Called whenever the node-validator should execute the validation logic.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <remarks>
		/// This method is responsible for implementing the core node-validation logic,
		/// and should return <c>true</c> if validation is successful and
		/// <c>false</c> if the validation failed.
		/// <para>
		/// What is meant by successful validation is up solely to the discretion of the implementer of this abstract class.
		/// </para>
		/// </remarks>
		protected override bool OnValidate(EventSubscriptionEditModel node)
		{
			// The generated check adds no rules of its own and reports every node as valid. Any
			// validation for this model has to be placed in the derived validator.
			bool valid = true;
			return valid;
		} 
	}

	/// <summary>
	/// Value node for <see cref="EventSubscriptionEditModel"/>.
	/// </summary>
	/// <seealso href="http://www.guidanceshare.com/wiki/Model_Binding_UI_Pattern">Model Binding UI Pattern</seealso>
	/// <remarks>See <see href="http://www.guidanceshare.com/wiki/Model_Binding_UI_Pattern:_The_ValueNode_in_NewApp2.0">The ValueNode in NewApp2.0</see>.</remarks>
	/// <seealso cref="global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase{EventSubscriptionEditModel}" />
	[Serializable]
	public abstract class EventSubscriptionEditModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<EventSubscriptionEditModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EventSubscriptionEditModelValueNode"/> class.
		/// </summary>
		public EventSubscriptionEditModelValueNodeGenerated() : base(){}

		/// <summary>
		/// Initializes a new instance of the <see cref="EventSubscriptionEditModelValueNode"/> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public EventSubscriptionEditModelValueNodeGenerated(EventSubscriptionEditModel value) : base(value){}
	}

	/// <summary>
	/// Value node collection for <see cref="EventSubscriptionEditModel"/>.
	/// </summary>
	/// <seealso href="http://www.guidanceshare.com/wiki/Model_Binding_UI_Pattern">Model Binding UI Pattern</seealso>
	/// <remarks>See <see href="http://www.guidanceshare.com/wiki/Model_Binding_UI_Pattern:_The_ValueNode_in_NewApp2.0">The ValueNode in NewApp2.0</see>.</remarks>
	/// <seealso cref="global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{EventSubscriptionEditModel}" />
	[Serializable]
	public abstract class EventSubscriptionEditModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionEditModel>
	{}

	/// <summary>
	/// Value node collection value node for <see cref="EventSubscriptionEditModel"/>.
	/// </summary>
	/// <seealso cref="global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase{EventSubscriptionEditModelValueNode, EventSubscriptionEditModel}" />
	[Serializable]
	public abstract class EventSubscriptionEditModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<EventSubscriptionEditModelValueNode, EventSubscriptionEditModel>
	{
	}
}
