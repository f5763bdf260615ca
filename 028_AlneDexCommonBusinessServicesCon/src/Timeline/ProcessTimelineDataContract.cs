namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated;


    /// <summary>
    /// Data contract for ProcessTimeline Read operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessTimeline", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class ProcessTimelineDataContract : ProcessTimelineDataContractGenerated
    {



		/// <summary>
		/// Default constructor.
		/// </summary>
		public ProcessTimelineDataContract()
		{
		}
    }
}
