#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{
    /// <summary>
    /// Data Contract with generated code. Extends the Entity DataContract with all Attributes of an entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(global::AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventStartDateCreateDataContract))]
    public partial class TimeEventStartDateCreateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// All date parts are required plain integers with no range check here, so values such as
        /// month 13 or day 0 pass serialization and reach the service as sent.
        /// </summary>
        private int _year;
        
        /// <summary>
        /// Stored as a separate integer rather than a DateTime; the expected range is left for the
        /// service to enforce.
        /// </summary>
        private int _month;
        
        /// <summary>
        /// No cross-check against Month or Year, so a date such as 31 in a 30-day month is not
        /// caught by this contract.
        /// </summary>
        private int _day;
        
        /// <summary>
        /// Hour and Minute carry the time of day; there is no time zone or offset member, so the
        /// sender and service must agree on one.
        /// </summary>
        private int _hour;
        
        /// <summary>
        /// Required like the other parts; an omitted element fails deserialization, but 0 is a
        /// valid value.
        /// </summary>
        private int _minute;
        
        /// <summary>
        /// Required identifier, even on the create form.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Not binary-serialized; round-trips unknown members only.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Attribute from the  Time Event Start Date Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Year
        {
            get
            {
                return this._year;
            }
            set
            {
                this._year = value;
            }
        }
        
        /// <summary>
        /// Attribute from the  Time Event Start Date Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Month
        {
            get
            {
                return this._month;
            }
            set
            {
                this._month = value;
            }
        }
        
        /// <summary>
        /// Attribute from the  Time Event Start Date Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Day
        {
            get
            {
                return this._day;
            }
            set
            {
                this._day = value;
            }
        }
        
        /// <summary>
        /// Attribute from the  Time Event Start Date Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Hour
        {
            get
            {
                return this._hour;
            }
            set
            {
                this._hour = value;
            }
        }
        
        /// <summary>
        /// Attribute from the  Time Event Start Date Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Minute
        {
            get
            {
                return this._minute;
            }
            set
            {
                this._minute = value;
            }
        }
        
        /// <summary>
        /// Attribute from the  Time Event Start Date Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        /// The extension data object reference to the Data Contract. Used for Serialization/Deserialization.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Keeps unknown members from newer senders.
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

namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    /// <summary>
    /// Data Contract class for TimeEventStartDateCreate Entity. Extended from a generated base class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeEventStartDateCreate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    public partial class TimeEventStartDateCreateDataContract : global::AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated.TimeEventStartDateCreateDataContractGenerated {
    }
    
    /// <summary>
    /// Data Contract class for list of CUD Data Contracts for the TimeEventStartDateCreate and TimeEventStartDateUpdate entities.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    public partial class TimeEventStartDateCUDListDataContract : global::Fenlalio.CommonLibrary.SOA.CUDListDataContract<TimeEventStartDateCreateDataContract, TimeEventStartDateUpdateDataContract> {
    }
}

#pragma warning restore 1591
