// Stand-in for the product's own code: the enumeration AdZoneSearchOrderParamDataContract of the Community Advertising service, which no part ships (the values its callers name).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public enum AdZoneSearchOrderParamDataContract
    {
        [EnumMember]
        ByTypeAscending,
        [EnumMember]
        CodeAsc,
        [EnumMember]
        ModifiedDateDesc,
        [EnumMember]
        NameASC,
        [EnumMember]
        NameAsc,
        [EnumMember]
        NameDESC,
        [EnumMember]
        Name_ASC,
        [EnumMember]
        Name_DESC,
        [EnumMember]
        WidthASC,
        [EnumMember]
        WidthDESC,
        [EnumMember]
        Width_ASC,
        [EnumMember]
        Width_DESC,
    }
}
