/*
 * Carries the data for creating a ProcessTimeline: a required long Id and an optional TimeEvents
 * container, both stored as given with no logic in the accessors. The data-contract serializer
 * writes base-type members first and then these members alphabetically, so Id goes out before
 * TimeEvents whatever their order in the source.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{


    /// <summary>
    /// Data contract generated for ProcessTimeline Create operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class ProcessTimelineCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Marked NonSerialized so field-based [Serializable] formatting skips it; the
        /// data-contract serializer reaches it only through the ExtensionData property.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Stays null when an incoming message leaves out TimeEvents, because that member is
        /// optional.
        /// </summary>
        private TimeEventCUDListDataContract TimeEventsField;

        private long IdField;

#region Fields
/// <summary>
		/// The container of time events.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public TimeEventCUDListDataContract TimeEvents
        {
            get
            {
                return this.TimeEventsField;
            }
            set
            {
				this.TimeEventsField = value;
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
            // A message with no Id element fails deserialization; an Id never assigned in code is
            // sent as 0.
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
        /// Holds elements the contract does not know, so a round trip through this type keeps them.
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
