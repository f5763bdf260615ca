namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated;


    /// <summary>
    /// Data contract for TimeEventAction Read operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeEventAction", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class TimeEventActionDataContract : TimeEventActionDataContractGenerated
    {



		/// <summary>
		/// Default constructor.
		/// </summary>
		public TimeEventActionDataContract()
		{
		}
    }
}
