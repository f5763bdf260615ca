/*
 * Carries a custom recipient owner in update requests as a WCF data contract: the five members of
 * the create contract plus a required VersionNumber. The properties only read and write their
 * private fields. On read, the DataContractSerializer checks that required elements are present;
 * on write, it emits members alphabetically. Unknown elements are held in ExtensionData so they
 * survive a round trip.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class CustomRecipientOwnerUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// No accessor validates anything; null or any number is stored exactly as given.
        /// </summary>
        private string _code;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract _ownerType;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract _ownerSide;
        
        private long _id;
        
        private System.Nullable<long> _eventSubscriptionCustomRecipientsId;
        
        private int _versionNumber;

        /// <summary>
        /// NonSerialized, so field-based formatters skip it; the DataContractSerializer handles it
        /// through IExtensibleDataObject.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Optional, so an update payload without a Code element leaves it null.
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
        /// Required, like OwnerSide, Id and VersionNumber; a missing element makes deserialization
        /// throw.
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
        /// An optional nullable long; an absent element and a nil element both read as null.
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
        /// A required int; an instance built in code without setting it sends 0. It sorts last,
        /// giving the order Code, EventSubscriptionCustomRecipientsId, Id, OwnerSide, OwnerType,
        /// VersionNumber.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return _versionNumber;
            }
            set
            {
                _versionNumber = value;
            }
        }

        /// <summary>
        /// Holds incoming elements that matched no member and writes them back on reserialization.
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
