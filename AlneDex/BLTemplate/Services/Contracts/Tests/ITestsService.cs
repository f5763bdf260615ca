// Stand-in for the product's own code: the business-line Tests service contract that TestsServiceClient declares.
namespace AlneDex.BLTemplate.Services.Contracts.Tests
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The business-line Tests service: the health checks (Ping) that every service answers (<see cref="IService"/>).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/businessline/Tests")]
    public interface ITestsService : IService
    {
    }
}
