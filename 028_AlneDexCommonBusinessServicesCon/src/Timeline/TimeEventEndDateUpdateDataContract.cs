namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated;


    /// <summary>
    /// Data contract for TimeEventEndDate Update operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeEventEndDateUpdate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class TimeEventEndDateUpdateDataContract : TimeEventEndDateUpdateDataContractGenerated
    {



		/// <summary>
		/// Default constructor.
		/// </summary>
		public TimeEventEndDateUpdateDataContract()
		{
		}
    }
}
