// Stand-in for the maker's framework: the contract of the Globalsearch service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The operations that every service answers (<see cref="IService"/>, part 004's integration checks call them) and the
    /// search of the global search screen.</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/framework/Globalsearch")]
    public interface IGlobalsearchService : IService
    {
        [OperationContract]
        GlobalSearchResponseMessage GlobalSearch(GlobalSearchRequestMessage request);
    }
}
