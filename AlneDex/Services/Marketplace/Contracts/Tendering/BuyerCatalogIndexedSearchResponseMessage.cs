// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the buyer catalog indexed search operation.</summary>
    [MessageContract]
    public class BuyerCatalogIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of catalogues found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<BuyerCatalogIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
