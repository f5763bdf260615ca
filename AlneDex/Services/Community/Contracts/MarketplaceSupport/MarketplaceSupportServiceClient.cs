// Stand-in for the product's own code: the client of the Community MarketplaceSupport service.
namespace AlneDex.Services.Community.Contracts.MarketplaceSupport
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IMarketplaceSupportService"/>; the endpoint comes from the configuration.</summary>
    public class MarketplaceSupportServiceClient : ServiceClientBase<IMarketplaceSupportService>, IMarketplaceSupportService
    {
        public MarketplaceSupportServiceClient()
        {
        }
    }
}
