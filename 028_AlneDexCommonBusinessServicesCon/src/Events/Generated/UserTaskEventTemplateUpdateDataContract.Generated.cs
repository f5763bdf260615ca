/*
 * Carries the fields for updating a UserTaskEventTemplate, under contract name
 * UserTaskEventTemplateUpdate, and is the update half of UserTaskEventTemplateCUDListDataContract.
 * It repeats every create member with the same required and optional flags and adds a required
 * VersionNumber. Because most members are optional, an update payload may omit them and they read
 * as null; this type keeps no record of which were omitted and which were sent as nil. The
 * Generated base class holds the data and the empty subclass sets the contract name.
 */
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    ///Data contract que representa a entidade UserTaskEventTemplate
    ///</summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public class UserTaskEventTemplateUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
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
        /// The only member not in the create and read contracts; code copying from those types must
        /// assign it, or it stays 0.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Binary [Serializable] formatting skips this field, so only DataContractSerializer
        /// round-trips the unknown members.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Optional nullable int; null, 0 and negative values all deserialize unchanged.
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
        /// Url is stored as sent, with no URI validation.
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
        
        /// <summary>
        /// TaskType, Priority and TaskRelatedTo wrap value-type contracts in Nullable, so each can
        /// be left out of an update and reads back null.
        /// </summary>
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
        /// SendReminder may be null, true or false, and this type does not tie it to
        /// ReminderPeriod.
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
        /// Subject stays required on update, so every update payload must carry it; an empty string
        /// satisfies the rule.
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
        /// Required on update as on create; the value is not checked here for range or for a
        /// matching record.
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
        /// Nullable optional link; null when absent, and distinct from 0.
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
        /// Required int, serialized last because VersionNumber sorts after Url alphabetically;
        /// missing it fails the read, while any int value, including 0, passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// Preserves unknown XML members across read and write; setting it to null discards them.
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
    [System.Runtime.Serialization.DataContractAttribute(Name="UserTaskEventTemplateUpdate", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public class UserTaskEventTemplateUpdateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.UserTaskEventTemplateUpdateDataContractGenerated {
    }
}
#pragma warning restore 1591
