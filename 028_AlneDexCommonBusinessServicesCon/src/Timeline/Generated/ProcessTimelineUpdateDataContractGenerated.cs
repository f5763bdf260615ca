/*
 * Carries the data for updating a ProcessTimeline: the required Id, an optional TimeEvents
 * container and a required VersionNumber. It matches the create and read contracts except for
 * VersionNumber, which the update must also carry. Values pass through the accessors unchanged,
 * and the serializer writes them as Id, TimeEvents, VersionNumber after any base-type members.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{


    /// <summary>
    /// Data contract generated for ProcessTimeline Update operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class ProcessTimelineUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NonSerialized excludes this from [Serializable] field-based formatting; the
        /// data-contract path uses the ExtensionData property instead.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Optional, so an update message may leave out TimeEvents and this field then stays null.
        /// </summary>
        private TimeEventCUDListDataContract TimeEventsField;

        /// <summary>
        /// Required, so an update without an Id element fails deserialization.
        /// </summary>
        private long IdField;

        /// <summary>
        /// Defaults to 0 until set; being required, it must appear in every update message, and a
        /// sender that never assigns it sends 0.
        /// </summary>
        private int VersionNumberField;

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
            get
            {
                return this.IdField;
            }
            set
            {
				this.IdField = value;
            }
        }
#region Fields
/// <summary>
		/// Data contract for the version number used in optimistic concurrency operations
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this.VersionNumberField;
            }
            set
            {
                this.VersionNumberField = value;
            }
        }
        
        /// <summary>
        /// Keeps unknown elements so an update passed through this type keeps them.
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
