namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated;


    /// <summary>
    /// Data contract for TimeEvent Create operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeEventCreate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class TimeEventCreateDataContract : TimeEventCreateDataContractGenerated
    {



		/// <summary>
		/// Default constructor.
		/// </summary>
		public TimeEventCreateDataContract()
		{
		}
    }
}
