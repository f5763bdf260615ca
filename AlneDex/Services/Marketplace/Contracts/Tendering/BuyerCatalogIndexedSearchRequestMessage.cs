// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the buyer catalog indexed search operation.</summary>
    [MessageContract]
    public class BuyerCatalogIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public BuyerCatalogIndexedSearchRequestMessage()
        {
        }

        public BuyerCatalogIndexedSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public BuyerCatalogIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
