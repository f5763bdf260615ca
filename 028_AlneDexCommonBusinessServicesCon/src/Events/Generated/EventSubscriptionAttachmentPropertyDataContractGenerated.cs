/*
 * Wire shape of an attachment property, matching the property create contract member for member:
 * Name, Type, Value, Id and EventSubscriptionAttachmentPropertiesId, all required.
 * EventSubscriptionAttachmentPropertyDataContract derives from it and sets the contract name. The
 * accessors perform no checks.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [Serializable()]
    [DataContractAttribute(Namespace = "http://www.contoso.example/commonbusiness/Events")]
    public partial class EventSubscriptionAttachmentPropertyDataContractGenerated
        : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stores unknown incoming members for round-tripping. Formatter serialization skips this
        /// field.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _name;

        private EventSubscriptionAttachmentPropertyTypeDataContract _type;

        private string _value;

        private long _id;

        private long _eventSubscriptionAttachmentPropertiesId;

        /// <summary>
        /// The element must be present on read, but a null or empty string still passes, since
        /// presence is all IsRequired checks.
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
        
        /// <summary>
        /// Required long. With no Order set, it is written after
        /// EventSubscriptionAttachmentPropertiesId and before Name, Type and Value, following
        /// alphabetical order.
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
