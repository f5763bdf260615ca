namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;

    /// <summary>
    /// Container to store TimeEventEndDate create and update data contracts.
    /// </summary>
    [System.Serializable]
    [DataContract(Namespace = "http://www.alnedex.example/commonbusiness/Timeline")]
    public class TimeEventEndDateCUDListDataContract : CUDListDataContract<TimeEventEndDateCreateDataContract, TimeEventEndDateUpdateDataContract>
    {
		/// <summary>
		/// A parameterless constructor is kept so the serializer and callers can build an empty
		/// container.
		/// </summary>
		public TimeEventEndDateCUDListDataContract()
		{

		}
    }
}
