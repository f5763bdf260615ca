// Stand-in for the product's own code: the Directory Tests service contract that TestsServiceClient declares.
namespace AlneDex.Directory.Services.Contracts.Tests
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The Directory Tests service: the health checks (Ping) that every service answers (<see cref="IService"/>).</summary>
    [ServiceContract(Namespace = "http://services.example/directory/Tests")]
    public interface ITestsService : IService
    {
    }
}
