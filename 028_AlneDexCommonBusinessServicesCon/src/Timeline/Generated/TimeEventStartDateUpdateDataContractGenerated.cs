#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{
    /// <summary>
    /// Data Contract with generated code. Extends the Entity DataContract with all Attributes of an entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(global::AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventStartDateUpdateDataContract))]
    public partial class TimeEventStartDateUpdateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Same required, unvalidated date parts as the read form; the update sends every part each
        /// time rather than only changed ones.
        /// </summary>
        private int _year;
        
        /// <summary>
        /// No range check; invalid months pass to the service.
        /// </summary>
        private int _month;
        
        /// <summary>
        /// Not validated against month or leap year.
        /// </summary>
        private int _day;
        
        /// <summary>
        /// No time zone member, so the hour is interpreted by convention.
        /// </summary>
        private int _hour;
        
        /// <summary>
        /// Required; an omitted element fails deserialization.
        /// </summary>
        private int _minute;
        
        /// <summary>
        /// Required; selects the start date record being updated.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Required version, present only on the update form, for the service to compare with the
        /// stored version.
        /// </summary>
        private int _versionNumber;
        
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
        /// Attribute from the Business Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <summary>
        /// The extension data object reference to the Data Contract. Used for Serialization/Deserialization.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Round-trips unknown members.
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
    /// Data Contract class for TimeEventStartDateUpdate Entity. Extended from a generated base class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeEventStartDateUpdate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    public partial class TimeEventStartDateUpdateDataContract : global::AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated.TimeEventStartDateUpdateDataContractGenerated {
    }
}

#pragma warning restore 1591
