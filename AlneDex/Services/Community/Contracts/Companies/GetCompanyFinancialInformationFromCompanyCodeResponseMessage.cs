// Stand-in for the product's own code: the response message GetCompanyFinancialInformationFromCompanyCodeResponseMessage of the Community Companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The company with its bank.</summary>
    [MessageContract]
    public class GetCompanyFinancialInformationFromCompanyCodeResponseMessage : ResponseMessageDataContract
    {

        [MessageBodyMember]
        public GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract QueryResult { get; set; }
    }
}
