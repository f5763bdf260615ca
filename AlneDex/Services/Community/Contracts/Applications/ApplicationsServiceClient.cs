// Stand-in for the product's own code: the client of the Community Applications service.
namespace AlneDex.Services.Community.Contracts.Applications
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IApplicationsService"/>; the endpoint comes from the configuration.</summary>
    public class ApplicationsServiceClient : ServiceClientBase<IApplicationsService>, IApplicationsService
    {
        public ApplicationsServiceClient()
        {
        }
    }
}
