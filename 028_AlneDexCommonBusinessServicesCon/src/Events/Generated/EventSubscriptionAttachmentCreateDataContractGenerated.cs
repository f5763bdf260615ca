/*
 * Wire shape of a new attachment on an event subscription: Name, an optional ReceiptNameFormat,
 * Type, a CUD list of attachment properties, Id and a nullable EventSubscriptionAttachmentsId.
 * Every property is a plain get/set over its field with no validation. When reading,
 * DataContractSerializer enforces the IsRequired flags. Because no Order is set, it writes
 * base-class members first and then these alphabetically, EventSubscriptionAttachmentsId first and
 * Type last.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [Serializable()]
    [DataContractAttribute(Namespace = "http://www.contoso.example/commonbusiness/Events")]
    public partial class EventSubscriptionAttachmentCreateDataContractGenerated
        : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Backs ExtensionData, where the serializer keeps incoming members it does not know.
        /// NonSerialized leaves this field out of formatter serialization of the Serializable
        /// class.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _name;

        private string _receiptNameFormat;

        private EventSubscriptionAttachmentTypeDataContract _type;

        /// <summary>
        /// Typed as the CUD list of property create and update contracts, so new and changed
        /// properties travel in one member.
        /// </summary>
        private EventSubscriptionAttachmentPropertyCUDListDataContract _properties;

        private long _id;

        private System.Nullable<long> _eventSubscriptionAttachmentsId;

        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=false)]
        public string ReceiptNameFormat
        {
            get
            {
                return this._receiptNameFormat;
            }
            set
            {
                this._receiptNameFormat = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public EventSubscriptionAttachmentTypeDataContract Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public EventSubscriptionAttachmentPropertyCUDListDataContract Properties
        {
            get
            {
                return this._properties;
            }
            set
            {
                this._properties = value;
            }
        }
        
        /// <summary>
        /// Required on the wire even for a new attachment. An absent Id element fails
        /// deserialization, while an Id that was never set is sent as 0.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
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
        /// Nullable and optional, so an absent element reads back as null. A null is still written
        /// as a nil element, because EmitDefaultValue is left at true.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EventSubscriptionAttachmentsId
        {
            get
            {
                return this._eventSubscriptionAttachmentsId;
            }
            set
            {
                this._eventSubscriptionAttachmentsId = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
