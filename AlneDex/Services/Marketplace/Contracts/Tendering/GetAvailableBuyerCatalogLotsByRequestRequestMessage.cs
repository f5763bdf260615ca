// Stand-in for the product's own code: the request message GetAvailableBuyerCatalogLotsByRequestRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for the lots of a buyer catalog that a request has not taken yet.</summary>
    [MessageContract]
    public class GetAvailableBuyerCatalogLotsByRequestRequestMessage : RequestMessageDataContract
    {
        public GetAvailableBuyerCatalogLotsByRequestRequestMessage()
        {
        }

        public GetAvailableBuyerCatalogLotsByRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long BuyerCatalogID { get; set; }

        [MessageBodyMember]
        public long RequestID { get; set; }
    }
}
