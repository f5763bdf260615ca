/*
 * Collects optional filters, an index range and an ordering for an e-mail content search. Every
 * member is IsRequired=false, and each property stores its value unchecked. The strings default to
 * null, and the dates, indexes and order are nullable. A member left out of the incoming XML
 * therefore reads back as null, which lets the consumer tell a value that was not given from a
 * real value. Unknown elements are kept in ExtensionData.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// A set of parameters that are mapped into this object.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailContentSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Optional, so it deserializes to null when the sender omits it.
        /// </summary>
        private string _name;
        
        private string _description;
        
        private System.Nullable<System.DateTime> _createDate;
        
        /// <summary>
        /// Without an explicit Name, the property name VersionDAte is the element name on the wire.
        /// Renaming the property changes the contract, and values from senders that still use the
        /// old name would land in ExtensionData.
        /// </summary>
        private System.Nullable<System.DateTime> _versionDAte;
        
        private string _titleHTMLCode;
        
        private string _bodyHTMLCode;
        
        /// <summary>
        /// StartIdx and EndIdx are nullable longs with no check here that either is non-negative or
        /// that StartIdx does not exceed EndIdx; for example, StartIdx 10 with EndIdx 5 is stored
        /// as given.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// Nullable&lt;T&gt; needs a value type, so EmailContentSearchOrderParamDataContract is a
        /// struct or enum; null means the sender gave no order.
        /// </summary>
        private System.Nullable<EmailContentSearchOrderParamDataContract> _orderParam;

        /// <summary>
        /// The field-targeted NonSerialized keeps extension data out of binary serialization;
        /// DataContractSerializer fills it through IExtensibleDataObject.
        /// </summary>
        [field: System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        /// CreateDate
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
        /// VersionDAte
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> VersionDAte
        {
            get
            {
                return this._versionDAte;
            }
            set
            {
                this._versionDAte = value;
            }
        }
        
        /// <summary>
        /// TitleHTMLCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        /// BodyHTMLCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        /// StartIdx
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }
        
        /// <summary>
        /// EndIdx
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }
        
        /// <summary>
        /// OrderParam
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<EmailContentSearchOrderParamDataContract> OrderParam
        {
            get
            {
                return this._orderParam;
            }
            set
            {
                this._orderParam = value;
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
