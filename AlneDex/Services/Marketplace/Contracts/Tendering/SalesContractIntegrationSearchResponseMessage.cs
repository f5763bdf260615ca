// Stand-in for the product's own code: the answer of the sales contract integration search (IFinancialService.SalesContractIntegrationSearch).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SalesContractIntegrationSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of matching contracts.</summary>
        [MessageBodyMember]
        public CustomListDataContract<SalesContractIntegrationSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
