// Stand-in for the product's own code: the client of the Community App service.
namespace AlneDex.Services.Community.Contracts.App
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IAppService"/>; the endpoint comes from the configuration.</summary>
    public class AppServiceClient : ServiceClientBase<IAppService>, IAppService
    {
        public AppServiceClient()
        {
        }
    }
}
