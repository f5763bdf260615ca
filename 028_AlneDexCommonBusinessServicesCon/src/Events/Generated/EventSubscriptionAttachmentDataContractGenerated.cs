/*
 * Wire shape of an event subscription attachment, with the same six members and IsRequired flags
 * as the create contract. EventSubscriptionAttachmentDataContract derives from it and sets the
 * contract name. The accessors only store and return their fields. The serializer rejects input
 * that lacks any of Name, Type, Properties or Id.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [Serializable()]
    [DataContractAttribute(Namespace = "http://www.contoso.example/commonbusiness/Events")]
    public partial class EventSubscriptionAttachmentDataContractGenerated
        : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Holds unknown incoming members for round-tripping. Formatter serialization skips this
        /// field because of NonSerialized.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _name;

        private string _receiptNameFormat;

        private EventSubscriptionAttachmentTypeDataContract _type;

        private EventSubscriptionAttachmentPropertyCUDListDataContract _properties;

        private long _id;

        private System.Nullable<long> _eventSubscriptionAttachmentsId;

        /// <summary>
        /// Required means the element must be present, not that it is non-empty. A null Name is
        /// written as nil and reads back without error.
        /// </summary>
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
        
        /// <summary>
        /// Optional. When the element is absent on read, the field keeps its default of null.
        /// </summary>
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
        
        /// <summary>
        /// Required, so senders must include the element even for an attachment with no properties.
        /// A null list is written as nil and accepted on read.
        /// </summary>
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
