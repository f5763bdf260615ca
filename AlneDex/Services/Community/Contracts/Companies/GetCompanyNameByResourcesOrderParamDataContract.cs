// Stand-in for the product's own code: the values GetCompanyNameByResourcesOrderParamDataContract, which no part ships (the values the callers name).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public enum GetCompanyNameByResourcesOrderParamDataContract
    {
        [EnumMember]
        NameAsc,
        [EnumMember]
        NameDesc
    }
}
