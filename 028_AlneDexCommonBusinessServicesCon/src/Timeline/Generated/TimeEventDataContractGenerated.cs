namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{


    /// <summary>
    /// Data contract generated for TimeEvent Read operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class TimeEventDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Marked NonSerialized so binary serialization skips the unknown members kept for
        /// round-tripping; only DataContractSerializer fills and writes this field.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string NameField;
        
        private string DescriptionField;
        
        /// <summary>
        /// Links is the only optional member of a time event, so it may stay null after
        /// deserialization.
        /// </summary>
        private TimeEventLinkDataContract LinksField;
        
        private TimeEventOwnerDataContract OwnerField;
        
        /// <summary>
        /// Kept as free text, not an enum, so new style names can be added without changing this
        /// contract.
        /// </summary>
        private string ApplyStyleField;
        
        private ScaleLimitDataContract ScaleLimitField;
        
        /// <summary>
        /// Start and end dates are separate contracts; nothing here checks that the start comes
        /// before the end.
        /// </summary>
        private TimeEventStartDateDataContract EventStartDateField;
        
        private TimeEventEndDateDataContract EventEndDateField;
        
        /// <summary>
        /// Required, so senders must include the element even when there are no actions to send.
        /// </summary>
        private TimeEventActionCUDListDataContract ActionsField;

        private long IdField;

#region Fields
/// <summary>
		/// The name of the time event.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
				this.NameField = value;
            }
        }
#region Fields
/// <summary>
		/// The description of the time event.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
				this.DescriptionField = value;
            }
        }
#region Fields
/// <summary>
		/// The container of time event's links.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public TimeEventLinkDataContract Links
        {
            get
            {
                return this.LinksField;
            }
            set
            {
				this.LinksField = value;
            }
        }
#region Fields
/// <summary>
		/// The time event's owner - this field can be a string or a userId.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TimeEventOwnerDataContract Owner
        {
            get
            {
                return this.OwnerField;
            }
            set
            {
				this.OwnerField = value;
            }
        }
#region Fields
/// <summary>
		/// The time event's style. More styles can be added.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ApplyStyle
        {
            get
            {
                return this.ApplyStyleField;
            }
            set
            {
				this.ApplyStyleField = value;
            }
        }
#region Fields
/// <summary>
		/// Defines the time event's maximum and minimum time scale.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ScaleLimitDataContract ScaleLimit
        {
            get
            {
                return this.ScaleLimitField;
            }
            set
            {
				this.ScaleLimitField = value;
            }
        }
#region Fields
/// <summary>
		/// Time event start date.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TimeEventStartDateDataContract EventStartDate
        {
            get
            {
                return this.EventStartDateField;
            }
            set
            {
				this.EventStartDateField = value;
            }
        }
#region Fields
/// <summary>
		/// Time event end date.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TimeEventEndDateDataContract EventEndDate
        {
            get
            {
                return this.EventEndDateField;
            }
            set
            {
				this.EventEndDateField = value;
            }
        }
#region Fields
/// <summary>
		/// The container of actions that will be trigered, every time a time event changes state.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TimeEventActionCUDListDataContract Actions
        {
            get
            {
                return this.ActionsField;
            }
            set
            {
				this.ActionsField = value;
            }
        }
#region Fields
/// <summary>
		/// Unique identifier of the entity's instance.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
				this.IdField = value;
            }
        }
        
        /// <summary>
        /// Holds members from newer senders that this contract does not know, so they are written
        /// back unchanged when the object is sent on.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
