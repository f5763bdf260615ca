// Stand-in for the product's own code: the client of the AlriTo Tests service (endpoint from the config: "AlriTo.Tests").
namespace AlneDex.AlriTo.Services.Contracts.Tests
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Pings the AlriTo Tests service (Ping and IntegrationTest come from the client base).</summary>
    public class TestsServiceClient : ServiceClientBase<ITestsService>, ITestsService
    {
        public TestsServiceClient()
        {
        }
    }
}
