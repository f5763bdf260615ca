namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;

    /// <summary>
    /// Container to store ProcessTimeline create and update data contracts.
    /// </summary>
    [System.Serializable]
    [DataContract(Namespace = "http://www.alnedex.example/commonbusiness/Timeline")]
    public class ProcessTimelineCUDListDataContract : CUDListDataContract<ProcessTimelineCreateDataContract, ProcessTimelineUpdateDataContract>
    {
		/// <summary>
		/// A parameterless constructor is kept so the serializer and callers can build an empty
		/// container.
		/// </summary>
		public ProcessTimelineCUDListDataContract()
		{

		}
    }
}
