namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated;


    /// <summary>
    /// Data contract for ProcessTimeline Create operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessTimelineCreate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class ProcessTimelineCreateDataContract : ProcessTimelineCreateDataContractGenerated
    {



		/// <summary>
		/// Default constructor.
		/// </summary>
		public ProcessTimelineCreateDataContract()
		{
		}
    }
}
