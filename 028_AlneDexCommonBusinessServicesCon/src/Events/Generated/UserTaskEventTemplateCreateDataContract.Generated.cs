/*
 * Carries the fields for creating a UserTaskEventTemplate, under contract name
 * UserTaskEventTemplateCreate, and is the create half of UserTaskEventTemplateCUDListDataContract.
 * Only Subject and Id are required; every other member is optional and, for value types, wrapped
 * in Nullable so an omitted element reads back as null rather than a default. The Generated base
 * class holds all fields and plain properties, the empty subclass sets the wire name, and
 * ExtensionData preserves unknown XML members across a read-then-write.
 */
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    ///Data contract que representa a entidade UserTaskEventTemplate
    ///</summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public class UserTaskEventTemplateCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Serialized alphabetically rather than in declaration order: DaysToLimitDate,
        /// Description, EventSubscriptionTaskTemplateId, Id, Priority, ReminderPeriod,
        /// SendReminder, Subject, TaskRelatedTo, TaskType, Url.
        /// </summary>
        private System.Nullable<int> _daysToLimitDate;
        
        private System.Nullable<TaskRelatedToDataContract> _taskRelatedTo;
        
        private string _url;
        
        private System.Nullable<UserTaskTypeDataContract> _taskType;
        
        private System.Nullable<TaskPriorityDataContract> _priority;
        
        private System.Nullable<bool> _sendReminder;
        
        private System.Nullable<ReminderPeriodsDataContract> _reminderPeriod;
        
        private string _description;
        
        private string _subject;
        
        private long _id;
        
        private System.Nullable<long> _eventSubscriptionTaskTemplateId;
        
        /// <summary>
        /// Kept out of [Serializable] binary formatting by NonSerialized.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Optional nullable int with no range check here, so null, 0 and negative numbers all
        /// pass; for example, -3 deserializes as -3.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> DaysToLimitDate {
            get {
                return this._daysToLimitDate;
            }
            set {
                this._daysToLimitDate = value;
            }
        }
        
        /// <summary>
        /// Nullable&lt;T&gt; requires T to be a value type, so TaskRelatedToDataContract, like the
        /// other Nullable-wrapped contracts here, is a struct or enum, and null means the element
        /// was absent or nil.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<TaskRelatedToDataContract> TaskRelatedTo {
            get {
                return this._taskRelatedTo;
            }
            set {
                this._taskRelatedTo = value;
            }
        }
        
        /// <summary>
        /// Plain string; nothing here checks that it is a well-formed URI, and an absent element
        /// leaves null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Url {
            get {
                return this._url;
            }
            set {
                this._url = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<UserTaskTypeDataContract> TaskType {
            get {
                return this._taskType;
            }
            set {
                this._taskType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<TaskPriorityDataContract> Priority {
            get {
                return this._priority;
            }
            set {
                this._priority = value;
            }
        }
        
        /// <summary>
        /// SendReminder and ReminderPeriod are independent optional members; nothing in this type
        /// requires a period when SendReminder is true or clears it when false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> SendReminder {
            get {
                return this._sendReminder;
            }
            set {
                this._sendReminder = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<ReminderPeriodsDataContract> ReminderPeriod {
            get {
                return this._reminderPeriod;
            }
            set {
                this._reminderPeriod = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Subject is one of only two required members; missing it fails deserialization, while an
        /// empty string passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Subject {
            get {
                return this._subject;
            }
            set {
                this._subject = value;
            }
        }
        
        /// <summary>
        /// Required long: an absent element fails the read, while 0 is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Optional Nullable&lt;long&gt;, so an absent element reads as null and stays distinct
        /// from an id of 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EventSubscriptionTaskTemplateId {
            get {
                return this._eventSubscriptionTaskTemplateId;
            }
            set {
                this._eventSubscriptionTaskTemplateId = value;
            }
        }
        
        /// <summary>
        /// On read the serializer stores unknown elements here and writes them back out on
        /// serialize; setting it to null discards them.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    ///Data contract que representa a entidade UserTaskEventTemplate
    ///</summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="UserTaskEventTemplateCreate", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public class UserTaskEventTemplateCreateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.UserTaskEventTemplateCreateDataContractGenerated {
    }
}
#pragma warning restore 1591
