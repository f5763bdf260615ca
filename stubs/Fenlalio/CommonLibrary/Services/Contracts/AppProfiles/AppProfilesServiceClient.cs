// Stand-in for the maker's framework: the client of the framework's application profiles service.
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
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
