namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventCatalogParameterCreateDataContract"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogParameterCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _name;
        
        private string _label;
        
        private bool _isVisible;
        
        private AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract _type;
        
        /// <summary>
        /// Id is marked required, so a create payload must carry it even before the entity exists.
        /// </summary>
        private long _id;

        /// <summary>
        /// Nullable and not required, so when the element is absent the value deserializes as null
        /// rather than zero.
        /// </summary>
        private System.Nullable<long> _eventCatalogExposedParametersId;

        /// <summary>
        /// Marked non-serialized so binary serialization skips the extension bag; the data contract
        /// serializer fills it through ExtensionData instead.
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
        /// Holds elements the receiving contract version does not know, so they round-trip
        /// unchanged instead of being dropped.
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
