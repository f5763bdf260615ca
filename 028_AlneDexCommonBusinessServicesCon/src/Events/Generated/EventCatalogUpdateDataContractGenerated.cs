namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventCatalogUpdateDataContract"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private bool _active;
        
        private AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogLevelDataContract _level;
        
        private AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogTypeDataContract _type;
        
        /// <summary>
        /// Name and Description are multi-language collections and both required on the wire.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _name;
        
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _description;
        
        /// <summary>
        /// Category, SubCategory and SenderEmailAddress are optional strings and come through as
        /// null when absent.
        /// </summary>
        private string _category;
        
        private string _subCategory;
        
        /// <summary>
        /// Nested create/update list for parameters, optional, so a catalogue update may leave it
        /// out entirely.
        /// </summary>
        private AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCUDListDataContract _exposedParameters;
        
        private string _senderEmailAddress;
        
        private long _id;
        
        /// <summary>
        /// Required together with Id, so every catalogue update must carry both identifiers.
        /// </summary>
        private string _uniqueIdentifier;
        
        private string _defaultLanguage;

        /// <summary>
        /// Required on updates; the value of an int left unset on the sender is zero and is still
        /// sent.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Not binary-serialized; unknown data contract members are kept through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets a value for the Active field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Active {
            get {
                return this._active;
            }
            set {
                this._active = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the Level field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogLevelDataContract Level {
            get {
                return this._level;
            }
            set {
                this._level = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the Type field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogTypeDataContract Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the Name field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the Description field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the Category field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Category {
            get {
                return this._category;
            }
            set {
                this._category = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the SubCategory field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SubCategory {
            get {
                return this._subCategory;
            }
            set {
                this._subCategory = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the ExposedParameters field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCUDListDataContract ExposedParameters {
            get {
                return this._exposedParameters;
            }
            set {
                this._exposedParameters = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the SenderEmailAddress field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SenderEmailAddress {
            get {
                return this._senderEmailAddress;
            }
            set {
                this._senderEmailAddress = value;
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
        /// Gets or sets a value for the UniqueIdentifier field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value for the DefaultLanguage field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DefaultLanguage {
            get {
                return this._defaultLanguage;
            }
            set {
                this._defaultLanguage = value;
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
        /// Holds elements unknown to this version so they survive a round trip through this object.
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
