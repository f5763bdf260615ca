// Stand-in for the product's own code: the response message BuyerCatalogCategoryMappingResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The buyer catalogues mapped to the categories asked for (a page of them).</summary>
    [MessageContract]
    public class BuyerCatalogCategoryMappingResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<BuyerCatalogCategoryMappingQueryResultSetDataContract> QueryResult { get; set; }
    }
}
