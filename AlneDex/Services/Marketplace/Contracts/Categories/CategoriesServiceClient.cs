// Stand-in for the product's own code: the client of the Marketplace categories service.
namespace AlneDex.Services.Marketplace.Contracts.Categories
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICategoriesService"/>; the endpoint comes from the configuration.</summary>
    public class CategoriesServiceClient : ServiceClientBase<ICategoriesService>, ICategoriesService
    {
        public CategoriesServiceClient()
        {
        }
    }
}
