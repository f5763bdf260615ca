/*
 * Payload for creating an event catalog entry. It carries an active flag, a level, a type, a
 * per-language name and description, an optional category, subcategory, exposed parameter list and
 * sender address, and an id, a unique identifier and a default language. Its members and their
 * required flags match the full event catalog contract one for one, so the two shapes line up
 * element by element. Id is required here as well, so even a create request has to send an Id
 * element. The wire order after any base-class members is ordinal: Active, Category,
 * DefaultLanguage, Description, ExposedParameters, Id, Level, Name, SenderEmailAddress,
 * SubCategory, Type, UniqueIdentifier.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A bool reads false until set; because it is required, every received create payload
        /// states the flag explicitly.
        /// </summary>
        private bool _active;
        
        private EventCatalogLevelDataContract _level;
        
        private EventCatalogTypeDataContract _type;
        
        /// <summary>
        /// Name and Description hold one string per language. Both elements are required, but their
        /// language entries are not checked here against DefaultLanguage.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _name;
        
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _description;
        
        /// <summary>
        /// Category and SubCategory are optional and independent, so a payload may carry a
        /// subcategory without a category.
        /// </summary>
        private string _category;
        
        private string _subCategory;
        
        /// <summary>
        /// An optional nested CUD list of parameters. It is null when the element is absent, and an
        /// empty list is a separate, non-null value.
        /// </summary>
        private EventCatalogParameterCUDListDataContract _exposedParameters;
        
        /// <summary>
        /// Optional and stored exactly as given; this type checks no address format.
        /// </summary>
        private string _senderEmailAddress;

        /// <summary>
        /// A required long that reads 0 in code until it is set.
        /// </summary>
        private long _id;

        /// <summary>
        /// Required as an element, but a present nil element still deserializes to null, so this
        /// type does not guarantee a non-empty identifier.
        /// </summary>
        private string _uniqueIdentifier;

        private string _defaultLanguage;

        /// <summary>
        /// NonSerialized excludes this field from field-based serialization under [Serializable];
        /// the data contract serializer uses the ExtensionData property instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Active {
            get {
                return this._active;
            }
            set {
                this._active = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EventCatalogLevelDataContract Level {
            get {
                return this._level;
            }
            set {
                this._level = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EventCatalogTypeDataContract Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Category {
            get {
                return this._category;
            }
            set {
                this._category = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SubCategory {
            get {
                return this._subCategory;
            }
            set {
                this._subCategory = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public EventCatalogParameterCUDListDataContract ExposedParameters {
            get {
                return this._exposedParameters;
            }
            set {
                this._exposedParameters = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SenderEmailAddress {
            get {
                return this._senderEmailAddress;
            }
            set {
                this._senderEmailAddress = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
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
        /// Holds elements the serializer did not recognize, so a create payload that is read and
        /// then written again keeps them.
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
