// Stand-in for the product's own contracts (no part ships them): the request for every market.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class MarketRefGetAllRequestMessage : RequestMessageDataContract
    {
        protected MarketRefGetAllRequestMessage()
        {
        }

        public MarketRefGetAllRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
    }
}
