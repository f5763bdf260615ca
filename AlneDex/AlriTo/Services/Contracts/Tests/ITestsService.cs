// Stand-in for the product's own code: the AlriTo Tests service contract that part 022's Tests area test page pings.
namespace AlneDex.AlriTo.Services.Contracts.Tests
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The AlriTo Tests service: the health checks (Ping) that every service answers (<see cref="IService"/>).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/alrito/Tests")]
    public interface ITestsService : IService
    {
    }
}
