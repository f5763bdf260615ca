namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated;


    /// <summary>
    /// Data contract for TimeEventEndDate Create operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeEventEndDateCreate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class TimeEventEndDateCreateDataContract : TimeEventEndDateCreateDataContractGenerated
    {



		/// <summary>
		/// Default constructor.
		/// </summary>
		public TimeEventEndDateCreateDataContract()
		{
		}
    }
}
