// Stand-in for the product's own code: the client of the Marketplace administrativedocuments service.
namespace AlneDex.Services.Marketplace.Contracts.Administrativedocuments
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IAdministrativedocumentsService"/>; the endpoint comes from the configuration.</summary>
    public class AdministrativedocumentsServiceClient : ServiceClientBase<IAdministrativedocumentsService>, IAdministrativedocumentsService
    {
        public AdministrativedocumentsServiceClient()
        {
        }
    }
}
