namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventCatalogParameterUpdateDataContract"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogParameterUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _name;
        
        private string _label;
        
        private bool _isVisible;
        
        private AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract _type;
        
        private long _id;

        /// <summary>
        /// Optional and nullable, so omitting it yields null, not zero.
        /// </summary>
        private System.Nullable<long> _eventCatalogExposedParametersId;
        
        /// <summary>
        /// Unlike the create contract, the update contract requires a version number alongside the
        /// Id.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Skipped by binary serialization; unknown data contract members flow through
        /// ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets a value for the Name field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the Label field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Label {
            get {
                return this._label;
            }
            set {
                this._label = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the IsVisible field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsVisible {
            get {
                return this._isVisible;
            }
            set {
                this._isVisible = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the Type field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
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
        /// Gets or sets a value for the EventCatalogExposedParametersId field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EventCatalogExposedParametersId {
            get {
                return this._eventCatalogExposedParametersId;
            }
            set {
                this._eventCatalogExposedParametersId = value;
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
        /// Preserves elements this contract version does not define, so a read-modify-write does
        /// not lose them.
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
