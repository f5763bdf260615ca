// Stand-in for the maker's framework: the contract of the framework's archive service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Archive
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The framework's archive service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/framework/Archive")]
    public interface IArchiveService : IService
    {
    }
}
