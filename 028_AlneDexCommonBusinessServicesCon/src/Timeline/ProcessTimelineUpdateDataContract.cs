namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated;


    /// <summary>
    /// Data contract for ProcessTimeline Update operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessTimelineUpdate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class ProcessTimelineUpdateDataContract : ProcessTimelineUpdateDataContractGenerated
    {



		/// <summary>
		/// Default constructor.
		/// </summary>
		public ProcessTimelineUpdateDataContract()
		{
		}
    }
}
