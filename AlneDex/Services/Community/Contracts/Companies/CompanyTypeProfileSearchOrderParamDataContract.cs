// Stand-in for the product's own code: the values CompanyTypeProfileSearchOrderParamDataContract (the orders of the company type profile search) of the Community companies service, which no part ships (the values the callers name).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public enum CompanyTypeProfileSearchOrderParamDataContract
    {
        [EnumMember]
        ReferenceAsc,

        [EnumMember]
        ReferenceDesc,

        [EnumMember]
        StateAsc,

        [EnumMember]
        StateDesc,

        [EnumMember]
        ReferenceCol_Asc,

        [EnumMember]
        ReferenceCol_Desc,

        [EnumMember]
        StateCol_Asc,

        [EnumMember]
        StateCol_Desc,

        [EnumMember]
        ParamPriority,

        [EnumMember]
        nullCompanyTypeProfileAlphabeticalAscending,

        [EnumMember]
        None,

        [EnumMember]
        CompanyName
    }
}
