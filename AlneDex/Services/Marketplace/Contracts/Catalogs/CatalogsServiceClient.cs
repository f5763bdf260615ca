// Stand-in for the product's own code: the client of the Marketplace catalogs service.
namespace AlneDex.Services.Marketplace.Contracts.Catalogs
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICatalogsService"/>; the endpoint comes from the configuration.</summary>
    public class CatalogsServiceClient : ServiceClientBase<ICatalogsService>, ICatalogsService
    {
        public CatalogsServiceClient()
        {
        }
    }
}
