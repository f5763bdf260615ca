// Stand-in for the product's own code: the contract of the Marketplace application profiles service.
namespace AlneDex.Services.Marketplace.Contracts.AppProfiles
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace application profiles service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/AppProfiles")]
    public interface IAppProfilesService : IService
    {
    }
}
