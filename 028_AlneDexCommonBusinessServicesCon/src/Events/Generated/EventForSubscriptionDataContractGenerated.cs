namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventForSubscriptionDataContract"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventForSubscriptionDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private bool _subscribe;
        
        private string _eventName;
        
        private string _eventSourceType;
        
        /// <summary>
        /// Required string; absence fails deserialization.
        /// </summary>
        private string _restrictedToPPI;
        
        private string _eventDescription;
        
        /// <summary>
        /// Optional; null when the element is omitted.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _associatedAlertGroups;
        
        /// <summary>
        /// Required, so a missing Id fails deserialization rather than defaulting to zero.
        /// </summary>
        private long _id;

        /// <summary>
        /// Excluded from binary serialization; data contract round-tripping goes through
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
        /// Stores elements this version does not define so they are not lost when re-sent.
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
