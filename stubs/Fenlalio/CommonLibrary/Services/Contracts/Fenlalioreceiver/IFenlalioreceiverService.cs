// Stand-in for the maker's framework: the contract of the framework fenlalioreceiver service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The framework fenlalioreceiver service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/framework/Fenlalioreceiver")]
    public interface IFenlalioreceiverService : IService
    {
    }
}
