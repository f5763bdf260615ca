// Stand-in for the product's own code: the request message GetAllBuyerCatalogLotsRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for the lots of a buyer catalog.</summary>
    [MessageContract]
    public class GetAllBuyerCatalogLotsRequestMessage : RequestMessageDataContract
    {
        public GetAllBuyerCatalogLotsRequestMessage()
        {
        }

        public GetAllBuyerCatalogLotsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long BuyerCatalogID { get; set; }
    }
}
