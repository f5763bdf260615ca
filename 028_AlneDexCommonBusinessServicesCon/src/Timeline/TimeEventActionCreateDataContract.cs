namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated;


    /// <summary>
    /// Data contract for TimeEventAction Create operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeEventActionCreate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class TimeEventActionCreateDataContract : TimeEventActionCreateDataContractGenerated
    {



		/// <summary>
		/// Default constructor.
		/// </summary>
		public TimeEventActionCreateDataContract()
		{
		}
    }
}
