#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{
    /// <summary>
    /// Data Contract with generated code. Extends the Entity DataContract with all Attributes of an entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(global::AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventStartDateDataContract))]
    public partial class TimeEventStartDateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Same five separate integer date parts as the create form, each required and unvalidated
        /// here.
        /// </summary>
        private int _year;
        
        /// <summary>
        /// No range enforced; the receiver must handle out-of-range months.
        /// </summary>
        private int _month;
        
        /// <summary>
        /// Not checked against the month length.
        /// </summary>
        private int _day;
        
        /// <summary>
        /// No time zone member exists, so the meaning of Hour depends on an agreement outside this
        /// contract.
        /// </summary>
        private int _hour;
        
        /// <summary>
        /// Required; zero is valid and distinct from a missing element.
        /// </summary>
        private int _minute;
        
        /// <summary>
        /// Required identifier of the start date record.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Excluded from binary serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Attribute from the Time Attribute Start Date Entity.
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
        /// Attribute from the Time Attribute Start Date Entity.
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
        /// Attribute from the Time Attribute Start Date Entity.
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
        /// Attribute from the Time Attribute Start Date Entity.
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
        /// Attribute from the Time Attribute Start Date Entity.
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
        /// Attribute from the Time Attribute Start Date Entity.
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
            // Preserves unknown members across a read and re-send.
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
    /// Data Contract class for TimeEventStartDate Entity. Extended from a generated base class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeEventStartDate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    public partial class TimeEventStartDateDataContract : global::AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated.TimeEventStartDateDataContractGenerated {
    }
}

#pragma warning restore 1591
