/*
 * Holds one e-mail template as returned in lists: a name, an optional description, per-language
 * HTML, an Id and the default language. Each property stores its value unchecked. Name, HTMLCode,
 * Id and DefaultLanguage are IsRequired, so XML lacking any of them fails to deserialize. Its
 * members match the create contract one for one, under a different contract name.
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
    public class EmailTemplateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _name;
        
        private string _description;
        
        /// <summary>
        /// The field name does not affect the wire; the DataMember on the HTMLCode property sets
        /// the element name.
        /// </summary>
        private MultiLanguageDataContractValueCollection<string> _hTMLCode;
        
        /// <summary>
        /// Defaults to 0 and is always written because it is required, so an unset template reads
        /// back with Id 0.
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
                // A null collection is accepted and written as a nil element, which still
                // satisfies IsRequired.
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
