// Stand-in for the product's own code: the contract of the Marketplace credits service.
namespace AlneDex.Services.Marketplace.Contracts.Credits
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace credits service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Credits")]
    public interface ICreditsService : IService
    {
    }
}
