// Stand-in for the product's own code: the client of the Marketplace application profiles service.
namespace AlneDex.Services.Marketplace.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IAppProfilesService"/>; the endpoint comes from the configuration.</summary>
    public class AppProfilesServiceClient : ServiceClientBase<IAppProfilesService>, IAppProfilesService
    {
        public AppProfilesServiceClient()
        {
        }
    }
}
