/*
 * Base search-criteria contract for event subscriptions: fourteen data members, all optional, plus
 * extension data, and each property only stores and returns its field. Every member is a string or
 * a Nullable, so an empty request element deserializes to an object whose members are all null.
 * Members can carry four *2Search strings, name and description, a date range, job type, state,
 * user code, two index values and an order parameter. After inherited members they are written in
 * ordinal alphabetical order, from AllWords2Search first to WordsToExclude2Search last, with
 * EndDate before EndIdx and StartIdx before State.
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
    /// No Name is set, so this base contract is named after the class; the derived wrapper
    /// publishes it as EventSubscriptionSearchQueryParameters.
    /// </summary>
    [Serializable]
    [DataContractAttribute(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionSearchQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Four independent optional strings; the contract attaches no format or combination rule
        /// to them, and each is stored exactly as given, null included.
        /// </summary>
        string _allWords2Search;
        string _exactPhrase2Search;
        string _oneOrMoreWords2Search;
        string _wordsToExclude2Search;
        string _name;
        string _description;
        /// <summary>
        /// Both dates are optional and independent: nothing here checks that BeginDate precedes
        /// EndDate, so a reversed range is kept exactly as sent.
        /// </summary>
        Nullable<DateTime> _beginDate;
        Nullable<DateTime> _endDate;

        /// <summary>
        /// Nullable here, unlike the required, non-nullable JobType and State of the indexed result
        /// row, so a request can leave either one null.
        /// </summary>
        Nullable<EventSubscriptionJobTypeDataContract> _jobType;
        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _state;
        /// <summary>
        /// An optional string, stored as given; no trimming or case change happens here.
        /// </summary>
        string _userCode;
        /// <summary>
        /// Two optional long values with no check between them: either may be null, and nothing
        /// here enforces StartIdx not exceeding EndIdx or rules out negative values.
        /// </summary>
        Nullable<long> _startIdx;
        Nullable<long> _endIdx;

        /// <summary>
        /// Also wrapped in Nullable, so the order parameter type is a value type; it reads as null
        /// when its element is absent.
        /// </summary>
        Nullable<EventSubscriptionSearchOrderParamDataContract> _orderParam;
        /// <summary>
        /// [NonSerialized] keeps this field out of the formatter serialization that [Serializable]
        /// enables; DataContractSerializer fills it through ExtensionData.
        /// </summary>
        [NonSerializedAttribute]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired = false)]
        public string AllWords2Search
        {
            get
            {
                return this._allWords2Search;
            }
            set
            {
                this._allWords2Search = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ExactPhrase2Search
        {
            get
            {
                return this._exactPhrase2Search;
            }
            set
            {
                this._exactPhrase2Search = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string OneOrMoreWords2Search
        {
            get
            {
                return this._oneOrMoreWords2Search;
            }
            set
            {
                this._oneOrMoreWords2Search = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string WordsToExclude2Search
        {
            get
            {
                return this._wordsToExclude2Search;
            }
            set
            {
                this._wordsToExclude2Search = value;
            }
        }

        [DataMember(IsRequired = false)]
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

        [DataMember(IsRequired = false)]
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

        [DataMember(IsRequired = false)]
        public Nullable<EventSubscriptionJobTypeDataContract> JobType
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

        [DataMember(IsRequired = false)]
        public Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> State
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

        [DataMember(IsRequired = false)]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Nullable<long> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Nullable<long> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Nullable<EventSubscriptionSearchOrderParamDataContract> OrderParam
        {
            get
            {
                return this._orderParam;
            }
            set
            {
                this._orderParam = value;
            }
        }

        /// <summary>
        /// Holds elements the receiver has no member for, so criteria from a newer sender are
        /// written back out if this object is serialized again.
        /// </summary>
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
