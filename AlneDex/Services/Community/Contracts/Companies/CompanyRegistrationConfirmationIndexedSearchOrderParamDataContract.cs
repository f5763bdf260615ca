// Stand-in for the product's own code: the values CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract (the orders of the company registration confirmations' indexed search) of the Community companies service, which no part ships (the values the callers name).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public enum CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        ByCreatedDateAscending,

        [EnumMember]
        ByLastModifiedDateDescending,

        [EnumMember]
        LastModifiedDateDesc,

        [EnumMember]
        NameAsc,

        [EnumMember]
        NameDesc,

        [EnumMember]
        CompanyCreateDateToApproveAsc,

        [EnumMember]
        CompanyCreateDateToApproveDesc,

        [EnumMember]
        CompanyVersionDateToApproveAsc,

        [EnumMember]
        CompanyVersionDateToApproveDesc,

        [EnumMember]
        CreationDateDesc,

        [EnumMember]
        Name_ASC,

        [EnumMember]
        Name_DESC,

        [EnumMember]
        CreateDate_ASC,

        [EnumMember]
        CreateDate_DESC,

        [EnumMember]
        VersionDate_ASC,

        [EnumMember]
        VersionDate_DESC
    }
}
