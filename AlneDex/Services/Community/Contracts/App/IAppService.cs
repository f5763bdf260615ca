// Stand-in for the product's own code: the contract of the Community App service.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community App service. Its callers (part 004's App area's Ping page) use only the operations that every
    /// service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/App")]
    public interface IAppService : IService
    {
    }
}
