// Stand-in for the product's own code: the Tests service contract that TestsServiceClient declares.
namespace AlneDex.CommonBusiness.Services.Contracts.Tests
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The Tests service: the health checks (Ping) that every service answers (<see cref="IService"/>).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/commonbusiness/Tests")]
    public interface ITestsService : IService
    {
    }
}
