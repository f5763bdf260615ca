// Stand-in for the product's own code: the contract of the Marketplace administration service.
namespace AlneDex.Services.Marketplace.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace administration service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Administration")]
    public interface IAdministrationService : IService
    {
    }
}
