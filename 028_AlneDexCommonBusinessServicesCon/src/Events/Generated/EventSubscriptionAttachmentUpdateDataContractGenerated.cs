/*
 * Wire shape of a changed event subscription attachment: the create contract's six members plus a
 * required int VersionNumber, with a CUD list for the nested properties. The accessors only store
 * values. It is the update type that EventSubscriptionAttachmentCUDListDataContract pairs with the
 * create contract. In the alphabetical wire order, VersionNumber comes last.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [Serializable()]
    [DataContractAttribute(Namespace = "http://www.contoso.example/commonbusiness/Events")]
    public partial class EventSubscriptionAttachmentUpdateDataContractGenerated
        : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Holds unknown incoming members for round-tripping. NonSerialized excludes this field
        /// from formatter serialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _name;

        private string _receiptNameFormat;

        private EventSubscriptionAttachmentTypeDataContract _type;

        private EventSubscriptionAttachmentPropertyCUDListDataContract _properties;

        private long _id;

        private System.Nullable<long> _eventSubscriptionAttachmentsId;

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
        
        /// <summary>
        /// Optional. An absent element leaves null, and a null value is written as nil.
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
        /// Nested properties use the same CUD list type as on create, so one attachment update can
        /// add and change properties together.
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
        
        /// <summary>
        /// Nullable and optional, so an absent element reads back as null instead of 0.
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
        
        /// <summary>
        /// Required int. A missing element fails deserialization, and a value that was never set is
        /// sent as 0.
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
