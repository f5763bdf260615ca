// Stand-in for the product's own code: the request message MarketGetActiveMarketsRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Lists the active markets.</summary>
    [MessageContract]
    public class MarketGetActiveMarketsRequestMessage : RequestMessageDataContract
    {
        public MarketGetActiveMarketsRequestMessage()
        {
        }

        public MarketGetActiveMarketsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
