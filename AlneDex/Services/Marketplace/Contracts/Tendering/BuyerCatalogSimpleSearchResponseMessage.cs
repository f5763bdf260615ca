// Stand-in for the product's own code: the response message BuyerCatalogSimpleSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The buyer catalogs found (a page of them).</summary>
    [MessageContract]
    public class BuyerCatalogSimpleSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<BuyerCatalogSimpleSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
