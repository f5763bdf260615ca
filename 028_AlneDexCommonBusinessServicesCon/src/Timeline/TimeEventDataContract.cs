namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated;


    /// <summary>
    /// Data contract for TimeEvent Read operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeEvent", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class TimeEventDataContract : TimeEventDataContractGenerated
    {



		/// <summary>
		/// Default constructor.
		/// </summary>
		public TimeEventDataContract()
		{
		}
    }
}
