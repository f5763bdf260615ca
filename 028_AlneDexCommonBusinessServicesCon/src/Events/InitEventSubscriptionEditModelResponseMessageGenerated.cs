/*
 * Holds the state for an event subscription edit model as a WCF message contract. The empty
 * InitEventSubscriptionEditModelResponseMessage inherits every member from
 * InitEventSubscriptionEditModelResponseMessageGenerated, which derives from
 * ResponseMessageDataContract. Each property is a plain get/set over its own private field. The
 * service can fill the properties in any order before returning the message. No setter checks its
 * value, so null strings, null lists, empty lists and lists with repeated entries all pass through
 * unchanged.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA.Tk;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Common;			
				
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
	[MessageContract()]
	public partial class InitEventSubscriptionEditModelResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionEditModelResponseMessageGenerated 
	{
		
	}
	
	

}
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	[MessageContract()]
	public partial class InitEventSubscriptionEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// None of the backing fields is initialized. Every reference field starts as null, and
		/// every Nullable field starts without a value, until its property setter runs.
		/// </summary>
		private string _administrativeModeSelectedCompanyCode;

		private string _administrativeModeSelectedUserCode;

		private string _currentCompanyCode;

		private string _currentUserCode;

		private EventSubscriptionDataContract _currentEventSub;

		/// <summary>
		/// Conditions and AllowedFunctions share the element type
		/// EventSubscriptionParameterDataContract but have separate fields, so filling one never
		/// fills the other.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionParameterDataContract> _conditions;

		/// <summary>
		/// AllEventCatalog and FoundEventCatalog are also independent lists of the same type.
		/// Nothing in this class keeps FoundEventCatalog a subset of AllEventCatalog, or keeps
		/// SelectedEventCatalog one of their elements.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventCatalogDataContract> _allEventCatalog;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventCatalogDataContract> _foundEventCatalog;

		private EventCatalogDataContract _selectedEventCatalog;

		private GetEventCatalogByTextQueryParametersDataContract _eventCatalogSearchCriteria;

		/// <summary>
		/// The three paging values are Nullable, so a receiver can tell an unset value (null) from
		/// an explicit 0. No check ties PageNumber, StartIndex and EndIndex to one another; for
		/// example, StartIndex 20 with EndIndex 10 is stored as given.
		/// </summary>
		private System.Nullable<int> _pageNumber;

		private System.Nullable<int> _startIndex;

		private System.Nullable<int> _endIndex;

		/// <summary>
		/// The selection lists hold ids (long) or codes (string). A list may be empty or hold the
		/// same id twice, because the setter stores it without looking inside.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedRecipients;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedMarkets;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedConditions;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _listVarNames;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionParameterDataContract> _allowedFunctions;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionJobTypeDataContract> _jobTypes;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailContentDataContract> _emailContentList;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract> _emailPriorities;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<TaskRelatedToDataContract> _taskRelations;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserTaskTypeDataContract> _taskTypes;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<TaskPriorityDataContract> _taskPriorities;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReminderPeriodsDataContract> _reminderPeriods;

		/// <summary>
		/// DateEventConfigurationIdsListToDelete and SelectedConfigurations are separate long
		/// lists, so the same id can appear in both.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _dateEventConfigurationIdsListToDelete;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedConfigurations;

		/// <summary>
		/// NonSerialized keeps this field out of formatter-based serialization of the object's
		/// fields. It is reached only through ExtensionData.
		/// </summary>
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Each property with MessageBodyMember becomes its own element of the message body.
		/// Removing the attribute from a property stops that value from being sent.
		/// </summary>
		[MessageBodyMember()]
		public string AdministrativeModeSelectedCompanyCode
		{
			get
			{
				return this._administrativeModeSelectedCompanyCode;
			}
			set
			{
				this._administrativeModeSelectedCompanyCode = value;
			}
		}

		[MessageBodyMember()]
		public string AdministrativeModeSelectedUserCode
		{
			get
			{
				return this._administrativeModeSelectedUserCode;
			}
			set
			{
				this._administrativeModeSelectedUserCode = value;
			}
		}

		[MessageBodyMember()]
		public string CurrentCompanyCode
		{
			get
			{
				return this._currentCompanyCode;
			}
			set
			{
				this._currentCompanyCode = value;
			}
		}

		[MessageBodyMember()]
		public string CurrentUserCode
		{
			get
			{
				return this._currentUserCode;
			}
			set
			{
				this._currentUserCode = value;
			}
		}

		[MessageBodyMember()]
		public EventSubscriptionDataContract CurrentEventSub
		{
			get
			{
				return this._currentEventSub;
			}
			set
			{
				this._currentEventSub = value;
			}
		}

		/// <summary>
		/// Assigning Conditions replaces the whole list reference. To add entries instead, work on
		/// the list the getter returns, which is null until a list has been assigned.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionParameterDataContract> Conditions
		{
			get
			{
				return this._conditions;
			}
			set
			{
				this._conditions = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventCatalogDataContract> AllEventCatalog
		{
			get
			{
				return this._allEventCatalog;
			}
			set
			{
				this._allEventCatalog = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventCatalogDataContract> FoundEventCatalog
		{
			get
			{
				return this._foundEventCatalog;
			}
			set
			{
				this._foundEventCatalog = value;
			}
		}

		[MessageBodyMember()]
		public EventCatalogDataContract SelectedEventCatalog
		{
			get
			{
				return this._selectedEventCatalog;
			}
			set
			{
				this._selectedEventCatalog = value;
			}
		}

		[MessageBodyMember()]
		public GetEventCatalogByTextQueryParametersDataContract EventCatalogSearchCriteria
		{
			get
			{
				return this._eventCatalogSearchCriteria;
			}
			set
			{
				this._eventCatalogSearchCriteria = value;
			}
		}

		/// <summary>
		/// PageNumber has no default, so if the service never sets it the value stays null rather
		/// than becoming 0 or 1.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<int> PageNumber
		{
			get
			{
				return this._pageNumber;
			}
			set
			{
				this._pageNumber = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<int> StartIndex
		{
			get
			{
				return this._startIndex;
			}
			set
			{
				this._startIndex = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<int> EndIndex
		{
			get
			{
				return this._endIndex;
			}
			set
			{
				this._endIndex = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedRecipients
		{
			get
			{
				return this._selectedRecipients;
			}
			set
			{
				this._selectedRecipients = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedMarkets
		{
			get
			{
				return this._selectedMarkets;
			}
			set
			{
				this._selectedMarkets = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedConditions
		{
			get
			{
				return this._selectedConditions;
			}
			set
			{
				this._selectedConditions = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ListVarNames
		{
			get
			{
				return this._listVarNames;
			}
			set
			{
				this._listVarNames = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionParameterDataContract> AllowedFunctions
		{
			get
			{
				return this._allowedFunctions;
			}
			set
			{
				this._allowedFunctions = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionJobTypeDataContract> JobTypes
		{
			get
			{
				return this._jobTypes;
			}
			set
			{
				this._jobTypes = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailContentDataContract> EmailContentList
		{
			get
			{
				return this._emailContentList;
			}
			set
			{
				this._emailContentList = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract> EmailPriorities
		{
			get
			{
				return this._emailPriorities;
			}
			set
			{
				this._emailPriorities = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<TaskRelatedToDataContract> TaskRelations
		{
			get
			{
				return this._taskRelations;
			}
			set
			{
				this._taskRelations = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserTaskTypeDataContract> TaskTypes
		{
			get
			{
				return this._taskTypes;
			}
			set
			{
				this._taskTypes = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<TaskPriorityDataContract> TaskPriorities
		{
			get
			{
				return this._taskPriorities;
			}
			set
			{
				this._taskPriorities = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReminderPeriodsDataContract> ReminderPeriods
		{
			get
			{
				return this._reminderPeriods;
			}
			set
			{
				this._reminderPeriods = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> DateEventConfigurationIdsListToDelete
		{
			get
			{
				return this._dateEventConfigurationIdsListToDelete;
			}
			set
			{
				this._dateEventConfigurationIdsListToDelete = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedConfigurations
		{
			get
			{
				return this._selectedConfigurations;
			}
			set
			{
				this._selectedConfigurations = value;
			}
		}

		/// <summary>
		/// ExtensionData implements IExtensibleDataObject, which lets the data contract serializer
		/// keep members it does not recognize so they survive a round trip. It has no
		/// MessageBodyMember attribute, so it is not one of the body parts.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
	

}
