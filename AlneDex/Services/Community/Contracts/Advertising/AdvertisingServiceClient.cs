// Stand-in for the product's own code: the client of the Community Advertising service.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IAdvertisingService"/>; the endpoint comes from the configuration.</summary>
    public class AdvertisingServiceClient : ServiceClientBase<IAdvertisingService>, IAdvertisingService
    {
        public AdvertisingServiceClient()
        {
        }
    }
}
