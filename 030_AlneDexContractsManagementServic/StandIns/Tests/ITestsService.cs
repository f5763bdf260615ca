// Stand-in for the product's own code: the ContractsManagement Tests service contract that TestsServiceClient declares.
namespace AlneDex.ContractsManagement.Services.Contracts.Tests
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ContractsManagement Tests service: the health checks (Ping) that every service answers (<see cref="IService"/>).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/contractsmanagement/Tests")]
    public interface ITestsService : IService
    {
    }
}
