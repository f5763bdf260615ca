// Stand-in for the maker's framework: the contract of the framework alerts service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The framework alerts service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/framework/Alerts")]
    public interface IAlertsService : IService
    {
    }
}
