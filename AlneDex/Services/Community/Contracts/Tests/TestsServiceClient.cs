// Stand-in for the product's own code: the client of the Community Tests service.
namespace AlneDex.Services.Community.Contracts.Tests
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ITestsService"/>; the endpoint comes from the configuration.</summary>
    public class TestsServiceClient : ServiceClientBase<ITestsService>, ITestsService
    {
        public TestsServiceClient()
        {
        }
    }
}
