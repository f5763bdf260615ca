/*
 * Carries a date event configuration as a WCF data contract, with the same six members and types
 * as the create contract. The accessors only store and return their fields, without validation.
 * The DataContractSerializer rejects payloads that lack a required element and keeps unrecognised
 * elements in ExtensionData for the next write.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class DateEventConfigurationDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Contract-typed members sit beside the plain int and long members; this class copies or
        /// checks none of them.
        /// </summary>
        private AlneDex.CommonBusiness.Services.Contracts.Events.EventRecipientsDataContract _eventRecipient;
        
        private AlneDex.CommonBusiness.Services.Contracts.Events.WhenToTriggerDataContract _whenToTrigger;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.DateTypeDataContract _eventDateType;
        
        /// <summary>
        /// Any int is accepted, including zero or negative values, because no accessor tests it.
        /// </summary>
        private int _numberOfDays;
        
        private long _id;
        
        private System.Nullable<long> _eventSubscriptionDateEventConfigurationsId;

        /// <summary>
        /// NonSerialized, so only the IExtensibleDataObject path fills and reads this field.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required, as are WhenToTrigger, EventDateType, NumberOfDays and Id; a payload missing
        /// any one of them fails to deserialize.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EventRecipientsDataContract EventRecipient
        {
            get
            {
                return _eventRecipient;
            }
            set
            {
                _eventRecipient = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AlneDex.CommonBusiness.Services.Contracts.Events.WhenToTriggerDataContract WhenToTrigger
        {
            get
            {
                return _whenToTrigger;
            }
            set
            {
                _whenToTrigger = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.DateTypeDataContract EventDateType
        {
            get
            {
                return _eventDateType;
            }
            set
            {
                _eventDateType = value;
            }
        }

        /// <summary>
        /// If it is never assigned, it goes out as 0; the element is still present, so the required
        /// check passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfDays
        {
            get
            {
                return _numberOfDays;
            }
            set
            {
                _numberOfDays = value;
            }
        }

        /// <summary>
        /// A required long; an unset value serializes as 0.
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

        /// <summary>
        /// The only optional member; an absent element and a nil element both leave null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EventSubscriptionDateEventConfigurationsId
        {
            get
            {
                return _eventSubscriptionDateEventConfigurationsId;
            }
            set
            {
                _eventSubscriptionDateEventConfigurationsId = value;
            }
        }

        /// <summary>
        /// Wire order is alphabetical, EventDateType first and WhenToTrigger last; elements that
        /// are unknown or out of order are kept here and written back.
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
