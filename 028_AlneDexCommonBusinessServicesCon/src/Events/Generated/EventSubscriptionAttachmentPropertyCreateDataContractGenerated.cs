/*
 * Wire shape of a new attachment property: Name, Type, Value, Id and
 * EventSubscriptionAttachmentPropertiesId. Each member is marked required, so deserialization
 * fails if any element is missing. The accessors only store and return their fields. This is the
 * create type inside EventSubscriptionAttachmentPropertyCUDListDataContract.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [Serializable()]
    [DataContractAttribute(Namespace = "http://www.contoso.example/commonbusiness/Events")]
    public partial class EventSubscriptionAttachmentPropertyCreateDataContractGenerated
        : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Keeps unrecognised incoming members. NonSerialized excludes this field from formatter
        /// serialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _name;

        private EventSubscriptionAttachmentPropertyTypeDataContract _type;

        private string _value;

        private long _id;

        private long _eventSubscriptionAttachmentPropertiesId;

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
        
        [DataMemberAttribute(IsRequired=true)]
        public EventSubscriptionAttachmentPropertyTypeDataContract Type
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
        /// Value is a plain string whatever Type says. Nothing here converts it or checks it
        /// against the type.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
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
        
        /// <summary>
        /// A non-nullable long, unlike the attachment's nullable EventSubscriptionAttachmentsId, so
        /// it has no empty state. If it is never set, it is sent as 0.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public long EventSubscriptionAttachmentPropertiesId
        {
            get
            {
                return this._eventSubscriptionAttachmentPropertiesId;
            }
            set
            {
                this._eventSubscriptionAttachmentPropertiesId = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
