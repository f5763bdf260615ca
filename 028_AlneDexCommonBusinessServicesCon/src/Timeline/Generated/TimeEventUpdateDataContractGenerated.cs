#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{
    /// <summary>
    /// Data Contract with generated code. Extends the Entity DataContract with all Attributes of an entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(global::AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventUpdateDataContract))]
    public partial class TimeEventUpdateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Required; an empty string passes the contract, only a missing element fails.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// Required like Name; the update carries the full text rather than a change.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// Despite the plural name and its summary, this holds a single link contract of the read
        /// form, not a collection or a CUD list; it is the only optional member of the update.
        /// </summary>
        private TimeEventLinkDataContract _links;
        
        /// <summary>
        /// Required; uses the read form of the owner, so no owner version number travels with it.
        /// </summary>
        private TimeEventOwnerDataContract _owner;
        
        /// <summary>
        /// Required string; this contract puts no constraint on its value.
        /// </summary>
        private string _applyStyle;
        
        /// <summary>
        /// Required reference to a scale limit contract.
        /// </summary>
        private ScaleLimitDataContract _scaleLimit;
        
        /// <summary>
        /// Required; the read form of the start date is sent here, not the update form, so it
        /// carries no version number.
        /// </summary>
        private TimeEventStartDateDataContract _eventStartDate;
        
        /// <summary>
        /// Required; this contract does not check that the end date falls after the start date.
        /// </summary>
        private TimeEventEndDateDataContract _eventEndDate;
        
        /// <summary>
        /// Unlike the other nested members, actions use a CUD list, so adds and changes to actions
        /// travel in the same update.
        /// </summary>
        private TimeEventActionCUDListDataContract _actions;
        
        /// <summary>
        /// Required; selects the time event being updated.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Required version number compared by the service with the stored version.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Excluded from binary serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Attribute from the Time Event Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        /// Attribute from the Time Event Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <summary>
        /// Collection of Time Event Links for this Time Event Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public TimeEventLinkDataContract Links
        {
            get
            {
                return this._links;
            }
            set
            {
                this._links = value;
            }
        }
        
        /// <summary>
        /// Reference to the owner of the Time Event Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TimeEventOwnerDataContract Owner
        {
            get
            {
                return this._owner;
            }
            set
            {
                this._owner = value;
            }
        }
        
        /// <summary>
        /// Attribute from the Time Event Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ApplyStyle
        {
            get
            {
                return this._applyStyle;
            }
            set
            {
                this._applyStyle = value;
            }
        }
        
        /// <summary>
        /// Reference to a Scale Limit Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ScaleLimitDataContract ScaleLimit
        {
            get
            {
                return this._scaleLimit;
            }
            set
            {
                this._scaleLimit = value;
            }
        }
        
        /// <summary>
        /// Reference to the Time Start Date of the Time Event Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TimeEventStartDateDataContract EventStartDate
        {
            get
            {
                return this._eventStartDate;
            }
            set
            {
                this._eventStartDate = value;
            }
        }
        
        /// <summary>
        /// Attribute from the Time Event Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TimeEventEndDateDataContract EventEndDate
        {
            get
            {
                return this._eventEndDate;
            }
            set
            {
                this._eventEndDate = value;
            }
        }
        
        /// <summary>
        /// List of Time Event Actions for this Time Event Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TimeEventActionCUDListDataContract Actions
        {
            get
            {
                return this._actions;
            }
            set
            {
                this._actions = value;
            }
        }
        
        /// <summary>
        /// Attribute from the Time Event Entity.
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
            // Keeps members added by newer senders so they survive a read and re-send.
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
    /// Data Contract class for TimeEventUpdate Entity. Extended from a generated base class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeEventUpdate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    public partial class TimeEventUpdateDataContract : global::AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated.TimeEventUpdateDataContractGenerated {
    }
}

#pragma warning restore 1591
