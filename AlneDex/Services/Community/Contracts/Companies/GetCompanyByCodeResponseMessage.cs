// Stand-in for the product's own code: the response message GetCompanyByCodeResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyByCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyDataContract QueryResult { get; set; }
    }
}
