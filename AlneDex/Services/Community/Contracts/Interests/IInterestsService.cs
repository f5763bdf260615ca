// Stand-in for the product's own code: the contract of the Community Interests service.
namespace AlneDex.Services.Community.Contracts.Interests
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Interests service: the operations that every service answers (<see cref="IService"/>, for part 004's
    /// integration checks and Ping page) and the company search that part 024's full company search calls.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Interests")]
    public interface IInterestsService : IService
    {
        [OperationContract]
        CompanySearchWithInterestsResponseMessage CompanySearchWithInterests(CompanySearchWithInterestsRequestMessage request);
    }
}
