// Stand-in for the product's own code: the contract of the Community ReferenceData service.
namespace AlneDex.Services.Community.Contracts.ReferenceData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community ReferenceData service. Its callers (part 004's integration checks and Ping page) use only the operations
    /// that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/ReferenceData")]
    public interface IReferenceDataService : IService
    {
    }
}
