// Stand-in for the maker's framework: the contract of the translator's core service.
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The translator's core service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/translator/Core")]
    public interface ICoreService : IService
    {
    }
}
