// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The holiday get by country division codes and year query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public int? Year { get; set; }
    }
}
