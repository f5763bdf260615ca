// Stand-in for the product's own code: the contract of the Community Events service. It stands in part 004 (not in AlneDex/):
// part 027 imports its namespace beside CommonBusiness's, whose client of the same name it calls.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Events service. Its callers (part 004's Ping page) use only the operations that every service answers
    /// (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Events")]
    public interface IEventsService : IService
    {
    }
}
