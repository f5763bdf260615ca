/*
 * Carries a date event configuration in create requests as a WCF data contract: recipients,
 * trigger timing, a date type, a day count, an Id and an optional parent link. Every property
 * reads or writes only its own field, so nothing in this class checks the values. The
 * DataContractSerializer enforces the required elements and keeps unknown ones in ExtensionData.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class DateEventConfigurationCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private AlneDex.CommonBusiness.Services.Contracts.Events.EventRecipientsDataContract _eventRecipient;
        
        private AlneDex.CommonBusiness.Services.Contracts.Events.WhenToTriggerDataContract _whenToTrigger;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.DateTypeDataContract _eventDateType;
        
        /// <summary>
        /// Stored as given; no accessor here limits its range, so zero and negative values pass
        /// through unchanged.
        /// </summary>
        private int _numberOfDays;
        
        private long _id;
        
        private System.Nullable<long> _eventSubscriptionDateEventConfigurationsId;

        /// <summary>
        /// Skipped by field-based formatters; the DataContractSerializer reaches it through
        /// ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// All members except EventSubscriptionDateEventConfigurationsId are required. Leaving out
        /// EventRecipient, WhenToTrigger, EventDateType, NumberOfDays or Id makes deserialization
        /// throw.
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
        /// An int that was never set is sent as 0, which still satisfies IsRequired because the
        /// element is written.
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
        /// Required on create too, so callers must include an Id element.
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
        /// An optional nullable long; a missing element and a nil element both read as null.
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
        /// Members are written alphabetically: EventDateType, EventRecipient,
        /// EventSubscriptionDateEventConfigurationsId, Id, NumberOfDays, WhenToTrigger. Elements
        /// that arrive out of that order can end up here instead of in their property.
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
