namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated;


    /// <summary>
    /// Data contract for TimeEventEndDate Read operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeEventEndDate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class TimeEventEndDateDataContract : TimeEventEndDateDataContractGenerated
    {



		/// <summary>
		/// Default constructor.
		/// </summary>
		public TimeEventEndDateDataContract()
		{
		}
    }
}
