// Stand-in for the product's own code: the client of the Community Categories service.
namespace AlneDex.Services.Community.Contracts.Categories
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
