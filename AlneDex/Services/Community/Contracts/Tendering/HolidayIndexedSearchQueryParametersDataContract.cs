// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The parameters of the holidays' search: the words typed, the fields of the advanced search, the page and the order.</summary>
    [Serializable]
    [DataContract]
    public class HolidayIndexedSearchQueryParametersDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string PublicHolidayId { get; set; }

        [DataMember]
        public DateTime? PublisDateTo { get; set; }

        [DataMember]
        public DateTime? ModificationDateFrom { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public HolidayIndexedSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
