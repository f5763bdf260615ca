// Stand-in for the product's own code: the Guaranting Tests service contract that TestsServiceClient declares.
namespace AlneDex.Guaranting.Services.Contracts.Tests
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The Guaranting Tests service: the health checks (Ping) that every service answers (<see cref="IService"/>).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/guaranting/Tests")]
    public interface ITestsService : IService
    {
    }
}
