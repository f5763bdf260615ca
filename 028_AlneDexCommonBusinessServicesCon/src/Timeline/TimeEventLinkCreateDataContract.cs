namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated;


    /// <summary>
    /// Data contract for TimeEventLink Create operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeEventLinkCreate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class TimeEventLinkCreateDataContract : TimeEventLinkCreateDataContractGenerated
    {



		/// <summary>
		/// Default constructor.
		/// </summary>
		public TimeEventLinkCreateDataContract()
		{
		}
    }
}
