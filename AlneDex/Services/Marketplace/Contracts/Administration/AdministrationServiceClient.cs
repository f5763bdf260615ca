// Stand-in for the product's own code: the client of the Marketplace administration service.
namespace AlneDex.Services.Marketplace.Contracts.Administration
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IAdministrationService"/>; the endpoint comes from the configuration.</summary>
    public class AdministrationServiceClient : ServiceClientBase<IAdministrationService>, IAdministrationService
    {
        public AdministrationServiceClient()
        {
        }
    }
}
