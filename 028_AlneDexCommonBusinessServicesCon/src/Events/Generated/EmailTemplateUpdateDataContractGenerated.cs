/*
 * Payload for updating an email template: its id, version number, name, optional description,
 * default language and per-language HTML. Every member except Description is required, so an
 * update that lacks any other element fails to deserialize. Description may be left out and then
 * stays null. The members follow any base-class members in ordinal order: DefaultLanguage,
 * Description, HTMLCode, Id, Name, VersionNumber.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailTemplateUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _name;
        
        private string _description;
        
        /// <summary>
        /// Holds one HTML string per language. The element is required, but this type does not
        /// check its entries, so nothing here ensures that DefaultLanguage appears among them.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _hTMLCode;
        
        /// <summary>
        /// Id and VersionNumber are value types that read 0 in code until set; because both are
        /// required, a received update has to state each one explicitly.
        /// </summary>
        private long _id;
        
        private string _defaultLanguage;
        
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized excludes this field from field-based serialization under [Serializable];
        /// data contract serialization goes through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> HTMLCode {
            get {
                return this._hTMLCode;
            }
            set {
                this._hTMLCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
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
        /// Holds elements the serializer did not recognize when reading an update, and writes them
        /// out again when the object is serialized.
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
