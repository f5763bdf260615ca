// Stand-in for the product's own code: the request message GetBuyerCatalogByReferenceRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetBuyerCatalogByReferenceRequestMessage : RequestMessageDataContract
    {
        public GetBuyerCatalogByReferenceRequestMessage()
        {
        }

        /// <summary>A look-up with the caller's context.</summary>
        public GetBuyerCatalogByReferenceRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetBuyerCatalogByReferenceQueryParametersDataContract QueryParameters { get; set; }
    }
}
