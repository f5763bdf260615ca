// Stand-in for the maker's framework: the contract of the Globalsearch service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Its callers (part 004's integration checks) use only the operations that every service answers (<see cref="IService"/>).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/framework/Globalsearch")]
    public interface IGlobalsearchService : IService
    {
    }
}
