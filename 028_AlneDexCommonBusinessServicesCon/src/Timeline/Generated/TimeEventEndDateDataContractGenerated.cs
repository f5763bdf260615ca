/*
 * Holds a TimeEventEndDate returned by a read as five integers, Year, Month, Day, Hour and Minute,
 * plus a required Id. The members mirror the create contract exactly, so values can be copied
 * across field by field. Nothing here turns the parts into a DateTime or checks them, so a reader
 * must assemble and validate them itself. A response missing any member fails deserialization,
 * since all are required.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{


    /// <summary>
    /// Data contract generated for TimeEventEndDate Read operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class TimeEventEndDateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NonSerialized removes this from [Serializable] field-based formatting; data-contract
        /// serialization goes through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Each part is 0 until set or deserialized, so a 0 here can mean either that it was never
        /// filled or that 0 was sent.
        /// </summary>
        private int YearField;
        
        private int MonthField;
        
        private int DayField;
        
        private int HourField;

        private int MinuteField;

        private long IdField;

        /// <summary>
        /// Any int is accepted and returned as stored, including negatives such as -1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Year
        {
            get
            {
                return this.YearField;
            }
            set
            {
				this.YearField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Month
        {
            get
            {
                return this.MonthField;
            }
            set
            {
				this.MonthField = value;
            }
        }
        /// <summary>
        /// Day is not checked against Month or Year; Day 31 with Month 2 is held as is.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Day
        {
            get
            {
                return this.DayField;
            }
            set
            {
				this.DayField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Hour
        {
            get
            {
                return this.HourField;
            }
            set
            {
				this.HourField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Minute
        {
            get
            {
                return this.MinuteField;
            }
            set
            {
				this.MinuteField = value;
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
            // Required, so a response without Id throws during deserialization instead of leaving
            // 0.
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
        /// Keeps elements this contract does not define so a round trip does not drop them.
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
