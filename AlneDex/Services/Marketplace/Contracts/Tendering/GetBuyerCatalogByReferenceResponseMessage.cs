// Stand-in for the product's own code: the response message GetBuyerCatalogByReferenceResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The company's buyer catalogue that holds the reference asked for (none when no catalogue holds it).</summary>
    [MessageContract]
    public class GetBuyerCatalogByReferenceResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public BuyerCatalogDataContract QueryResult { get; set; }
    }
}
