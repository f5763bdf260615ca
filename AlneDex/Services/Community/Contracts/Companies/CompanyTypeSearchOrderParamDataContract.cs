// Stand-in for the product's own code: the values CompanyTypeSearchOrderParamDataContract (the orders of the company type search) of the Community companies service, which no part ships (the values the callers name).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public enum CompanyTypeSearchOrderParamDataContract
    {
        [EnumMember]
        ReferenceAsc,

        [EnumMember]
        ReferenceDesc,

        [EnumMember]
        NameAsc,

        [EnumMember]
        NameDesc,

        [EnumMember]
        ReferenceColAsc,

        [EnumMember]
        ReferenceColDesc,

        [EnumMember]
        NameColAsc,

        [EnumMember]
        NameColDesc,

        [EnumMember]
        CreateDateDescendent,

        [EnumMember]
        ModifyDateDescendent,

        [EnumMember]
        DataLastModifiedStamp,

        [EnumMember]
        IdDesc
    }
}
