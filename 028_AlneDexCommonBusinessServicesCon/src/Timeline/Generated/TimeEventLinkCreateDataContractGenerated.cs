/*
 * Carries up to three link strings and a required Id for creating a TimeEventLink. The three links
 * are independent optional members: any of them may be left out of a message and then reads back
 * as null. The setters do not check format, emptiness or duplicates. Only a missing Id makes
 * deserialization fail.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{


    /// <summary>
    /// Data contract generated for TimeEventLink Create operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class TimeEventLinkCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NonSerialized keeps this out of [Serializable] field-based formatting; the data-contract
        /// serializer uses ExtensionData instead.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The slots are fixed at three; a fourth link has no member to go into.
        /// </summary>
        private string Link1Field;
        
        private string Link2Field;

        private string Link3Field;

        private long IdField;

        /// <summary>
        /// Optional, so omitting Link1 while sending Link2 is allowed and leaves Link1 null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Link1
        {
            get
            {
                return this.Link1Field;
            }
            set
            {
				this.Link1Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Link2
        {
            get
            {
                return this.Link2Field;
            }
            set
            {
				this.Link2Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Link3
        {
            get
            {
                return this.Link3Field;
            }
            set
            {
				this.Link3Field = value;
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
            // The only required member; an unset Id is sent as 0.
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
        /// Holds unrecognised elements so they survive deserializing and serializing this type
        /// again.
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
