// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.HolidayCalendarSearchQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The parameters of the holidays' calendar: the period shown and the country (none for every country).</summary>
    [Serializable]
    [DataContract]
    public class HolidayCalendarSearchQueryParametersDataContract
    {
        [DataMember]
        public DateTime? start { get; set; }

        [DataMember]
        public DateTime? end { get; set; }

        [DataMember]
        public string Code { get; set; }
    }
}
