// Stand-in for the product's own code: the contract of the Marketplace companies service.
namespace AlneDex.Services.Marketplace.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace companies service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Companies")]
    public interface ICompaniesService : IService
    {
    }
}
