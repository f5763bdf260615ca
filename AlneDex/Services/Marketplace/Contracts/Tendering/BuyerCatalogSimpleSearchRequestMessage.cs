// Stand-in for the product's own code: the request message BuyerCatalogSimpleSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BuyerCatalogSimpleSearchRequestMessage : RequestMessageDataContract
    {
        public BuyerCatalogSimpleSearchRequestMessage()
        {
        }

        /// <summary>A search with the caller's context.</summary>
        public BuyerCatalogSimpleSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public BuyerCatalogSimpleSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
