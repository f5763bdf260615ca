/*
 * Holds one row of an indexed e-mail content search result, and each property reads and writes its
 * own backing field with no checks. Seven members are IsRequired, so incoming XML that lacks any
 * of them fails to deserialize. CreateDate and VersionDate are nullable and optional. Elements
 * this class does not declare are kept in ExtensionData, so a serialization round trip carries
 * them through instead of dropping them.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Result of the query parameter parser
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailContentIndexedSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to 0 when never set, and the required member is still written, so an unset row
        /// sends 0 rather than leaving the element out.
        /// </summary>
        private long _id;
        
        private string _name;
        
        /// <summary>
        /// Stores the template only as a long key, so no template content travels with this row.
        /// </summary>
        private long _template;
        
        private string _description;
        
        /// <summary>
        /// A single string, unlike the per-language collections in
        /// EmailContentUpdateDataContractGenerated, so a row carries one HTML value rather than one
        /// per language.
        /// </summary>
        private string _titleHTMLCode;
        
        private string _bodyHTMLCode;
        
        private string _defaultLanguage;
        
        /// <summary>
        /// Nullable and optional, so incoming XML may leave it out and it then reads back as null
        /// instead of a default date.
        /// </summary>
        private System.Nullable<System.DateTime> _createDate;
        
        private System.Nullable<System.DateTime> _versionDate;
        
        /// <summary>
        /// The field-targeted NonSerialized keeps extension data out of binary serialization under
        /// [Serializable]; DataContractSerializer fills it through IExtensibleDataObject instead.
        /// </summary>
        [field: System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Primary Key of EmailContent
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
        /// Name of the email content
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            // There is no null or empty check: a null Name is written as a nil element, which
            // still counts as present for IsRequired on the receiving side.
            set
            {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Email template to use in this email.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Template
        {
            get
            {
                return this._template;
            }
            set
            {
                this._template = value;
            }
        }
        
        /// <summary>
        /// Description of the email content
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        /// Title of the Html Code
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TitleHTMLCode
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
        /// Contents of the email.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BodyHTMLCode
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
        /// Default language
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
        /// Date at which this object was created
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                this._createDate = value;
            }
        }
        
        /// <summary>
        /// Last version date of this object
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> VersionDate
        {
            get
            {
                return this._versionDate;
            }
            set
            {
                this._versionDate = value;
            }
        }

        /// <summary>
        /// Unmatched data in a serialization round-trip.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Null on a new instance; the serializer sets it when incoming XML holds elements this
            // class does not declare and writes them back out on the next serialization.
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
