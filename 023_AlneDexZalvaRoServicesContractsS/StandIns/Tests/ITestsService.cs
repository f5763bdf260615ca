// Stand-in for the product's own code: the ZalvaRo Tests service contract that TestsServiceClient declares.
namespace AlneDex.ZalvaRo.Services.Contracts.Tests
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ZalvaRo Tests service: the health checks (Ping) that every service answers (<see cref="IService"/>).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/zalvaro/Tests")]
    public interface ITestsService : IService
    {
    }
}
