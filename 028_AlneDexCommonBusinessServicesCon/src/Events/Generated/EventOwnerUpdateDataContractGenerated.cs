namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventOwnerUpdateDataContract"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventOwnerUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _key;
        
        private long _id;
        
        private long _eventSubscriptionOwnersId;

        /// <summary>
        /// Required on updates only; the create and read owner contracts have no version number.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Not binary-serialized; unknown members round-trip through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets a value for the Key field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Key {
            get {
                return this._key;
            }
            set {
                this._key = value;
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
        /// Gets or sets a value for the EventSubscriptionOwnersId field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long EventSubscriptionOwnersId {
            get {
                return this._eventSubscriptionOwnersId;
            }
            set {
                this._eventSubscriptionOwnersId = value;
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
        /// Preserves unknown elements so an update does not drop them.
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
