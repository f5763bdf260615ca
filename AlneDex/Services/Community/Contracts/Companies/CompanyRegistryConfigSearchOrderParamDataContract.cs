// Stand-in for the product's own code: the values CompanyRegistryConfigSearchOrderParamDataContract (the orders of the company registry configuration search) of the Community companies service, which no part ships (the values the callers name).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public enum CompanyRegistryConfigSearchOrderParamDataContract
    {
        [EnumMember]
        IdAsc,

        [EnumMember]
        IdDesc,

        [EnumMember]
        StateAsc,

        [EnumMember]
        StateDesc,

        [EnumMember]
        CreateDateAsc,

        [EnumMember]
        CreateDateDesc,

        [EnumMember]
        VersionDateAsc,

        [EnumMember]
        VersionDateDesc,

        [EnumMember]
        ByVersionDate,

        [EnumMember]
        UpdateDate,

        [EnumMember]
        Code
    }
}
