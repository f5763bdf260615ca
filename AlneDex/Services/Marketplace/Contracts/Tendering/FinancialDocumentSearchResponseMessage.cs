// Stand-in for the product's own code: the response message FinancialDocumentSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class FinancialDocumentSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of financial documents found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<FinancialDocumentSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
