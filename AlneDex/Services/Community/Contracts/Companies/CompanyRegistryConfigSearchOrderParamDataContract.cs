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
        Code,

        // The orders under the names the registry configuration bulk action's grid and its other pieces read them.
        [EnumMember]
        id_sort,

        [EnumMember]
        id_sort_desc,

        [EnumMember]
        state_sort,

        [EnumMember]
        state_sort_desc,

        [EnumMember]
        create_date_sort,

        [EnumMember]
        create_date_sort_desc,

        [EnumMember]
        version_date_sort,

        [EnumMember]
        version_date_sort_desc,

        [EnumMember]
        CompanyRegistryConfigId_Desc,

        [EnumMember]
        OrderByNothing
    }
}
