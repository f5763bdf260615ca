/*
 * Carries a custom recipient owner in create requests as a WCF data contract. Each property reads
 * and writes its own private field with no checks. The DataContractSerializer maps the data
 * members to XML elements and keeps any elements it cannot map in ExtensionData. The customizable
 * subclass derives from this class and gives itself its own contract name.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class CustomRecipientOwnerCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _code;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract _ownerType;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract _ownerSide;
        
        private long _id;
        
        private System.Nullable<long> _eventSubscriptionCustomRecipientsId;

        /// <summary>
        /// NonSerialized keeps field-based formatters from writing this field; the
        /// DataContractSerializer reaches it through the ExtensionData property of
        /// IExtensibleDataObject instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Optional, so a missing element leaves null. With no Order values, members are written
        /// alphabetically: Code, EventSubscriptionCustomRecipientsId, Id, OwnerSide, OwnerType.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        /// <summary>
        /// Required, as is OwnerSide: a payload that lacks either element fails deserialization
        /// with a SerializationException.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract OwnerType
        {
            get
            {
                return _ownerType;
            }
            set
            {
                _ownerType = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract OwnerSide
        {
            get
            {
                return _ownerSide;
            }
            set
            {
                _ownerSide = value;
            }
        }

        /// <summary>
        /// Required even when creating, so the element must always be sent; a long that was never
        /// set goes out as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EventSubscriptionCustomRecipientsId
        {
            get
            {
                return _eventSubscriptionCustomRecipientsId;
            }
            set
            {
                _eventSubscriptionCustomRecipientsId = value;
            }
        }

        /// <summary>
        /// Keeps elements that were received but matched no member, and writes them back when the
        /// object is serialized again.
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
