/*
 * Wire shape of a changed attachment property: the five members of the property create contract
 * plus an int VersionNumber, all marked required. The accessors only store and return values. It
 * is the update type that EventSubscriptionAttachmentPropertyCUDListDataContract pairs with the
 * create contract.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [Serializable()]
    [DataContractAttribute(Namespace = "http://www.contoso.example/commonbusiness/Events")]
    public partial class EventSubscriptionAttachmentPropertyUpdateDataContractGenerated
        : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Keeps unrecognised incoming members. NonSerialized leaves this field out of formatter
        /// serialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _name;

        private EventSubscriptionAttachmentPropertyTypeDataContract _type;

        private string _value;

        private long _id;

        private long _eventSubscriptionAttachmentPropertiesId;

        private int _versionNumber;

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
        /// Stored as given. No parsing or check against Type happens in this class.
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
        
        /// <summary>
        /// Required long. A value that was never set goes out as 0 rather than being omitted.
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
        
        /// <summary>
        /// VersionNumber is the only member this update adds over create. An absent element fails
        /// deserialization, and an unset value goes out as 0.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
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
        
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
