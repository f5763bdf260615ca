// Stand-in for the product's own code: the Marketplace tendering service contract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace tendering service. Its callers (the integration checks of the other services
    /// and the screens' test pages) use only the operations that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Tendering")]
    public interface ITenderingService : IService
    {
    }
}
