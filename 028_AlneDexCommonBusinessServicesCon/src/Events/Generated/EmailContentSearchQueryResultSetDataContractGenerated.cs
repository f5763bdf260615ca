/*
 * Holds one row of an e-mail content search result, and all seven of its members are IsRequired,
 * so incoming XML that lacks any of them fails to deserialize. Unlike the indexed result row, it
 * has no Template or DefaultLanguage. Its dates are also non-nullable DateTime values, so a date
 * that was never set still travels as DateTime.MinValue.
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
    public class EmailContentSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to 0 when never set and is still written, because required members emit their
        /// default values.
        /// </summary>
        private long _id;
        
        private string _name;
        
        private string _description;
        
        private string _titleHTMLCode;
        
        private string _bodyHTMLCode;
        
        /// <summary>
        /// Non-nullable, so a row built without setting it serializes DateTime.MinValue, which the
        /// receiver cannot tell apart from a real value; the same holds for VersionDate.
        /// </summary>
        private System.DateTime _createDate;
        
        private System.DateTime _versionDate;

        /// <summary>
        /// The field-targeted NonSerialized keeps extension data out of binary serialization;
        /// DataContractSerializer fills it through IExtensibleDataObject.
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
            // A null Name is accepted and written as a nil element, which still satisfies
            // IsRequired when read back.
            set
            {
                this._name = value;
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
        /// Date at which this object was created
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime CreateDate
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime VersionDate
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
