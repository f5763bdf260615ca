/*
 * Describes the full state of an e-mail content sent for update, and each property stores its
 * value unchecked. Eight members are IsRequired, so incoming XML must contain them. Code and
 * Description may be left out, and they then read back as null. Body, title and subject travel as
 * per-language collections rather than single strings.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// An e-mail content that can exist in multiple channels.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailContentUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _name;
        
        /// <summary>
        /// Optional, so a null Code after deserialization may mean either that the element was not
        /// sent or that it was sent as nil.
        /// </summary>
        private string _code;
        
        private string _description;
        
        /// <summary>
        /// Defaults to 0 when unset, and because it is required it is still written, so a missing
        /// template shows up as key 0 rather than as an absent element.
        /// </summary>
        private long _templateId;
        
        /// <summary>
        /// Nothing here ties these collections to DefaultLanguage, so a collection without an entry
        /// for the default language is accepted as is.
        /// </summary>
        private MultiLanguageDataContractValueCollection<string> _bodyHTMLCode;
        
        private MultiLanguageDataContractValueCollection<string> _titleHTMLCode;
        
        private MultiLanguageDataContractValueCollection<string> _subject;
        
        private long _id;
        
        private string _defaultLanguage;
        
        /// <summary>
        /// This class never changes it, so the value the sender assigns, or 0 if it assigns none,
        /// is exactly what travels.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// The field-targeted NonSerialized keeps extension data out of binary serialization;
        /// DataContractSerializer fills it through IExtensibleDataObject.
        /// </summary>
        [field: System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Name.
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
        /// Reference by which this object is searchable. Users can usually set their own code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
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
        /// Template to use for this Email Content
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long TemplateId
        {
            get
            {
                return this._templateId;
            }
            set
            {
                this._templateId = value;
            }
        }
        
        /// <summary>
        /// Body Html code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MultiLanguageDataContractValueCollection<string> BodyHTMLCode
        {
            get
            {
                return this._bodyHTMLCode;
            }
            set
            {
                this._bodyHTMLCode = value;
            }
        }
        
        /// <summary>
        /// Title Html code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MultiLanguageDataContractValueCollection<string> TitleHTMLCode
        {
            get
            {
                return this._titleHTMLCode;
            }
            set
            {
                this._titleHTMLCode = value;
            }
        }
        
        /// <summary>
        /// Subject html code
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MultiLanguageDataContractValueCollection<string> Subject
        {
            get
            {
                return this._subject;
            }
            set
            {
                // Accepts null, and a null collection is written as a nil element, which still
                // satisfies IsRequired on the receiving side.
                this._subject = value;
            }
        }
        
        /// <summary>
        /// Primary Key of Email Content.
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
        /// Version number of the email content in the database to avoid concurrence problems.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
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
