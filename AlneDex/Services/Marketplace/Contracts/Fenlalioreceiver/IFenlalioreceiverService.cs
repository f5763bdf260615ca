// Stand-in for the product's own code: the contract of the Marketplace fenlalioreceiver service.
namespace AlneDex.Services.Marketplace.Contracts.Fenlalioreceiver
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace fenlalioreceiver service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Fenlalioreceiver")]
    public interface IFenlalioreceiverService : IService
    {
    }
}
