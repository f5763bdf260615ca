// Stand-in for the maker's framework: the contract of the framework's application profiles service.
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The framework's application profiles service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/framework/AppProfiles")]
    public interface IAppProfilesService : IService
    {
    }
}
