// Stand-in for the product's own code: the values CompanyRegistryFieldDataTypeDataContract, which no part ships (the values the callers name).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public enum CompanyRegistryFieldDataTypeDataContract
    {
        [EnumMember]
        Text,
        [EnumMember]
        Dropdown,
        [EnumMember]
        Numeric,
        [EnumMember]
        Boolean,
        [EnumMember]
        SelectOption,
    }
}
