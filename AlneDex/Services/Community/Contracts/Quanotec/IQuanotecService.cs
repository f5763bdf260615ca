// Stand-in for the product's own code: the contract of the Community Quanotec service.
namespace AlneDex.Services.Community.Contracts.Quanotec
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Quanotec service. Its callers (part 004's Quanotec area's Ping page) use only the operations that every
    /// service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Quanotec")]
    public interface IQuanotecService : IService
    {
    }
}
