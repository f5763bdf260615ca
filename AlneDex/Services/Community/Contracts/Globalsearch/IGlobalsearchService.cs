// Stand-in for the product's own code: the contract of the Community Globalsearch service.
namespace AlneDex.Services.Community.Contracts.Globalsearch
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Globalsearch service: the operations that every service answers (<see cref="IService"/>, part 004's
    /// integration checks and Ping page call them) and the init of the global search screen.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Globalsearch")]
    public interface IGlobalsearchService : IService
    {
        [OperationContract]
        InitGlobalSearchModelResponseMessage InitGlobalSearchModel(InitGlobalSearchModelRequestMessage request);
    }
}
