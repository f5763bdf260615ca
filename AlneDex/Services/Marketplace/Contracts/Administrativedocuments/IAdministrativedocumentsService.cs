// Stand-in for the product's own code: the contract of the Marketplace administrativedocuments service.
namespace AlneDex.Services.Marketplace.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace administrativedocuments service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Administrativedocuments")]
    public interface IAdministrativedocumentsService : IService
    {
    }
}
