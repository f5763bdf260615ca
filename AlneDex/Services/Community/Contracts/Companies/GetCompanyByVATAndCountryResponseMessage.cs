// Stand-in for the product's own code: the response message GetCompanyByVATAndCountryResponseMessage, which no part ships (the companies found).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyByVATAndCountryResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> QueryResult { get; set; }
    }
}
