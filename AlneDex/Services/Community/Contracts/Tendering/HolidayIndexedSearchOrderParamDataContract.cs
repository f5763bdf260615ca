// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the holidays' search (the values the holiday screens name; a grid's header posts its column's name and
    /// ASC or DESC).</summary>
    [DataContract]
    public enum HolidayIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        NoOrder,
        [EnumMember]
        NamingAsc,
        [EnumMember]
        ModificationDateDesc,
        [EnumMember]
        PublicHolidayIdAsc,
        [EnumMember]
        PublicHolidayIdDesc,
        [EnumMember]
        NameAsc,
        [EnumMember]
        NameDesc,
        [EnumMember]
        DateAsc,
        [EnumMember]
        DateDesc,
        [EnumMember]
        CountryCodeAsc,
        [EnumMember]
        CountryCodeDesc
    }
}
