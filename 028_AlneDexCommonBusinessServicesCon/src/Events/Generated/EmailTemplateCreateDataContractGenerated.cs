/*
 * Carries the data for creating an e-mail template: a name, an optional description, per-language
 * HTML, an Id and the default language, each stored unchecked by its property. Name, HTMLCode, Id
 * and DefaultLanguage are IsRequired, so XML lacking them fails to deserialize. Description reads
 * back as null when it is left out. EmailTemplateCUDListDataContract pairs this type with the
 * update contract.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// An high-level structure that defines the structure of email content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailTemplateCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _name;
        
        private string _description;
        
        /// <summary>
        /// The wire name comes from the HTMLCode property that carries DataMember, not from this
        /// field, so renaming the field alone leaves the contract unchanged.
        /// </summary>
        private MultiLanguageDataContractValueCollection<string> _hTMLCode;
        
        /// <summary>
        /// Required even on create, so a template without an assigned key sends the long default of
        /// 0.
        /// </summary>
        private long _id;
        
        private string _defaultLanguage;

        /// <summary>
        /// The field-targeted NonSerialized keeps extension data out of binary serialization;
        /// DataContractSerializer fills it through IExtensibleDataObject.
        /// </summary>
        [field: System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Name of this Template
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Description
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Html code of this template.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MultiLanguageDataContractValueCollection<string> HTMLCode
        {
            get
            {
                return this._hTMLCode;
            }
            set
            {
                // There is no check that the collection is non-null or holds an entry for
                // DefaultLanguage; a null value is written as a nil element.
                this._hTMLCode = value;
            }
        }
        
        /// <summary>
        /// Primary Key of Email Template.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Default language.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DefaultLanguage
        {
            get
            {
                return this._defaultLanguage;
            }
            set
            {
                this._defaultLanguage = value;
            }
        }

        /// <summary>
        /// Unmatched data in a serialization round-trip.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
