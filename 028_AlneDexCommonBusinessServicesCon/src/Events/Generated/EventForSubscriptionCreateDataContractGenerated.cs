namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventForSubscriptionCreateDataContract"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventForSubscriptionCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private bool _subscribe;
        
        private string _eventName;
        
        private string _eventSourceType;
        
        /// <summary>
        /// Required string, so a missing element fails deserialization even though an empty string
        /// is accepted.
        /// </summary>
        private string _restrictedToPPI;
        
        private string _eventDescription;
        
        /// <summary>
        /// Optional list of strings; null when the element is omitted.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _associatedAlertGroups;
        
        /// <summary>
        /// Required even on create, so senders must supply a value for it.
        /// </summary>
        private long _id;

        /// <summary>
        /// Ignored by binary serialization; unknown data contract members travel through
        /// ExtensionData.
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
        /// Keeps unrecognised elements so they are written back unchanged.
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
