// Stand-in for the product's own code: the values CompanySearchAllCompaniesOrderParamDataContract (the orders of the companies search) of the Community companies service, which no part ships (the values the callers name).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public enum CompanySearchAllCompaniesOrderParamDataContract
    {
        [EnumMember]
        COMPANY_NAME,

        [EnumMember]
        CREATED_DATE
    }
}
