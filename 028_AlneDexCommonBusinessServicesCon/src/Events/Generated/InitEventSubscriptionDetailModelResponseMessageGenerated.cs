/*
 * Response message with twelve body parts: five strings, one event subscription and six option
 * lists. The constructor only calls the base, so every field starts null, and anything the service
 * does not set goes out as null. Extension data keeps unknown members across a round trip without
 * being a body part.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class InitEventSubscriptionDetailModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// Two codes for an administrative-mode selection sit beside the current company code, and
        /// nothing here keeps them consistent with each other.
        /// </summary>
        private string _administrativeModeSelectedCompanyCode;
        private string _administrativeModeSelectedUserCode;
        private string _currentCompanyCode;
        /// <summary>
        /// Null until set, and it holds a full subscription contract, not just an ID.
        /// </summary>
        private EventSubscriptionDataContract _currentEventSub;
        private string _currentEmailContentName;
        private CustomListDataContract<EventSubscriptionJobTypeDataContract> _jobTypes;
        /// <summary>
        /// Written with its full namespace, while the other element types are used by their short
        /// names.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract> _emailPriorities;
        /// <summary>
        /// Each option list is a separate body part and may be null, empty or filled independently
        /// of the others.
        /// </summary>
        private CustomListDataContract<TaskRelatedToDataContract> _taskRelations;
        private CustomListDataContract<UserTaskTypeDataContract> _taskTypes;
        private CustomListDataContract<TaskPriorityDataContract> _taskPriorities;
        private CustomListDataContract<ReminderPeriodsDataContract> _reminderPeriods;
        private string _eventCatalogName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public string AdministrativeModeSelectedCompanyCode { get { return _administrativeModeSelectedCompanyCode; } set { _administrativeModeSelectedCompanyCode = value; } }
        
        [MessageBodyMember]
        public string AdministrativeModeSelectedUserCode { get { return _administrativeModeSelectedUserCode; } set { _administrativeModeSelectedUserCode = value; } }
        
        [MessageBodyMember]
        public string CurrentCompanyCode { get { return _currentCompanyCode; } set { _currentCompanyCode = value; } }
        
        [MessageBodyMember]
        public EventSubscriptionDataContract CurrentEventSub { get { return _currentEventSub; } set { _currentEventSub = value; } }
        
        [MessageBodyMember]
        public string CurrentEmailContentName { get { return _currentEmailContentName; } set { _currentEmailContentName = value; } }
        
        [MessageBodyMember]
        public CustomListDataContract<EventSubscriptionJobTypeDataContract> JobTypes { get { return _jobTypes; } set { _jobTypes = value; } }
        
        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract> EmailPriorities { get { return _emailPriorities; } set { _emailPriorities = value; } }
        
        [MessageBodyMember]
        public CustomListDataContract<TaskRelatedToDataContract> TaskRelations { get { return _taskRelations; } set { _taskRelations = value; } }
        
        [MessageBodyMember]
        public CustomListDataContract<UserTaskTypeDataContract> TaskTypes { get { return _taskTypes; } set { _taskTypes = value; } }
        
        [MessageBodyMember]
        public CustomListDataContract<TaskPriorityDataContract> TaskPriorities { get { return _taskPriorities; } set { _taskPriorities = value; } }
        
        [MessageBodyMember]
        public CustomListDataContract<ReminderPeriodsDataContract> ReminderPeriods { get { return _reminderPeriods; } set { _reminderPeriods = value; } }
        
        [MessageBodyMember]
        public string EventCatalogName { get { return _eventCatalogName; } set { _eventCatalogName = value; } }

        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        /// <summary>
        /// Sets nothing, so all thirteen fields, including the extension data slot, start null.
        /// </summary>
        public InitEventSubscriptionDetailModelResponseMessageGenerated() : base()
        {
	    }
	}
}
