// Stand-in for the product's own code: the contract of the Marketplace categories service.
namespace AlneDex.Services.Marketplace.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace categories service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Categories")]
    public interface ICategoriesService : IService
    {
    }
}
