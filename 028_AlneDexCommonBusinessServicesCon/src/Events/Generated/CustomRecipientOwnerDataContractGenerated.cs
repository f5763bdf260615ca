/*
 * Carries a custom recipient owner as a WCF data contract whose five members match the create
 * contract's by name and type. Each accessor reads or writes only its own field. The
 * DataContractSerializer handles the wire format, and any incoming elements it does not recognise
 * go to ExtensionData.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class CustomRecipientOwnerDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The backing fields hold values exactly as they were set or deserialized; no accessor
        /// transforms them.
        /// </summary>
        private string _code;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract _ownerType;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract _ownerSide;
        
        private long _id;
        
        private System.Nullable<long> _eventSubscriptionCustomRecipientsId;

        /// <summary>
        /// Excluded from formatters that honour [Serializable]; only the IExtensibleDataObject path
        /// fills and reads it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Optional, so an absent element means null. Alphabetical member order puts Code first and
        /// OwnerType last, so renaming a property also moves its element.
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
        /// Required, as is OwnerSide; if either element is missing, the serializer throws while
        /// reading.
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

        /// <summary>
        /// A nullable long that is optional on the wire: an absent element and an explicit nil both
        /// give null.
        /// </summary>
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
        /// Incoming elements that match no member land here and are emitted again on the next
        /// serialization.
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
