/*
 * Base data contract for one row of an indexed event-subscription search result: ten data members,
 * each a plain field-backed property with no validation, plus extension data so unknown elements
 * survive a round trip. No member sets an Order, so DataContractSerializer writes them after any
 * members inherited from EntityDataContract, in ordinal alphabetical order. The element sequence
 * is therefore BeginDate, Description, EndDate, Event, EventName, Id, JobType, Name, State,
 * Target, whatever order the fields are declared in.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// No Name is set, so this base contract is named after the class itself; the derived wrapper
    /// supplies the public name.
    /// </summary>
    [Serializable]
    [DataContractAttribute(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionIndexedSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        long _id;
        string _name;
        string _description;
        string _event;
        Nullable<DateTime> _beginDate;
        Nullable<DateTime> _endDate;


        /// <summary>
        /// The search contract wraps this type in Nullable, so it is a value type; here it is
        /// neither nullable nor optional, so every row holds a state and a received row must carry
        /// the element.
        /// </summary>
        Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _state;

        /// <summary>
        /// Same rule for the job type: it is a value, never null, and it is required on receipt.
        /// </summary>
        EventSubscriptionJobTypeDataContract _jobType;
        string _eventName;
        string _target;
        [NonSerializedAttribute]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required: a received row without an Id element fails deserialization instead of
        /// defaulting to 0.
        /// </summary>
        [DataMember(IsRequired = true)]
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
        /// Required means the element must appear, but it may still be nil, so Name and the other
        /// required strings can arrive as null.
        /// </summary>
        [DataMember(IsRequired = true)]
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

        [DataMember(IsRequired = true)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string Event
        {
            get
            {
                return this._event;
            }
            set
            {
                this._event = value;
            }
        }

        /// <summary>
        /// Optional: an absent BeginDate or EndDate element deserializes as null, while a present
        /// one must parse as a date.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<DateTime> BeginDate
        {
            get
            {
                return this._beginDate;
            }
            set
            {
                this._beginDate = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Nullable<DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                this._endDate = value;
            }
        }


        [DataMember(IsRequired = true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }

        [DataMember(IsRequired = true)]
        public EventSubscriptionJobTypeDataContract JobType
        {
            get
            {
                return this._jobType;
            }
            set
            {
                this._jobType = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string EventName
        {
            get
            {
                return this._eventName;
            }
            set
            {
                this._eventName = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string Target
        {
            get
            {
                return this._target;
            }
            set
            {
                this._target = value;
            }
        }

        public ExtensionDataObject ExtensionData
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
