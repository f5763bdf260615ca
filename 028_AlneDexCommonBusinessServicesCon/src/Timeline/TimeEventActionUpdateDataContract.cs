namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated;


    /// <summary>
    /// Data contract for TimeEventAction Update operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeEventActionUpdate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class TimeEventActionUpdateDataContract : TimeEventActionUpdateDataContractGenerated
    {



		/// <summary>
		/// Default constructor.
		/// </summary>
		public TimeEventActionUpdateDataContract()
		{
		}
    }
}
