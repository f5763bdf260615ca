// Stand-in for the product's own code: the contract of the Community Applications service.
namespace AlneDex.Services.Community.Contracts.Applications
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Applications service. Its callers (part 004's Applications area's Ping page) use only the operations that every
    /// service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Applications")]
    public interface IApplicationsService : IService
    {
    }
}
