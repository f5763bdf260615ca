// Stand-in for the product's own code: the response message GetCompanyByNameSearchResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The companies whose name matches the text.</summary>
    [MessageContract]
    public class GetCompanyByNameSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> QueryResult { get; set; }
    }
}
