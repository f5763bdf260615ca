namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventForSubscriptionUpdateDataContract"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventForSubscriptionUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private bool _subscribe;
        
        private string _eventName;
        
        private string _eventSourceType;
        
        private string _restrictedToPPI;
        
        private string _eventDescription;
        
        /// <summary>
        /// Optional list; null when absent from the message.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _associatedAlertGroups;
        
        /// <summary>
        /// Required identifier of the record being updated.
        /// </summary>
        private long _id;

        /// <summary>
        /// Update contracts add a required version number that the create and read contracts lack.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Not binary-serialized; unknown data contract members flow through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets a value for the Subscribe field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Subscribe {
            get {
                return this._subscribe;
            }
            set {
                this._subscribe = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the EventName field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EventName {
            get {
                return this._eventName;
            }
            set {
                this._eventName = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the EventSourceType field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EventSourceType {
            get {
                return this._eventSourceType;
            }
            set {
                this._eventSourceType = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the RestrictedToPPI field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RestrictedToPPI {
            get {
                return this._restrictedToPPI;
            }
            set {
                this._restrictedToPPI = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the EventDescription field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EventDescription {
            get {
                return this._eventDescription;
            }
            set {
                this._eventDescription = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the AssociatedAlertGroups field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AssociatedAlertGroups {
            get {
                return this._associatedAlertGroups;
            }
            set {
                this._associatedAlertGroups = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the Id field.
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
        /// Gets or sets a value for the VersionNumber field.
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
        /// Preserves unknown elements across a read-modify-write.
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
