/*
 * Checks that the Directory service clients, each built with its default constructor, reach the
 * service host. Two clients must answer a model-initialising request with the matching response
 * type, and two more are checked only through the ping check inherited from ServiceClientFixture.
 */
namespace AlneDex.Tests.DirectoryServicesContracts
{
    using AlneDex.Directory.Services.Contracts.CompanyProfiles;
    using AlneDex.Directory.Services.Contracts.Directory;
    using AlneDex.Directory.Services.Contracts.Operations;
    using AlneDex.Directory.Services.Contracts.Tests;
    using NUnit.Framework;

    // Part 013: the Directory clients, as the screens make them, cross WCF to stubs/ServiceHost.
    [TestFixture]
    public class ServiceClientTests : ServiceClientFixture
    {
        [Test]
        public void EachDirectoryClientGetsItsAnswerFromTheServiceHost()
        {
            using (var client = new CompanyProfilesServiceClient())
                Assert.That(client.InitHomeModel(new InitHomeModelRequestMessage(Info)), Is.InstanceOf<InitHomeModelResponseMessage>());
            using (var client = new OperationsServiceClient())
                Assert.That(client.InitPublicOperationManagementModel(new InitPublicOperationManagementModelRequestMessage(Info)), Is.InstanceOf<InitPublicOperationManagementModelResponseMessage>());
            // These two clients go straight to the inherited ping check, so no request message is
            // built for them.
            AssertPingAnswered(new DirectoryServiceClient());
            AssertPingAnswered(new TestsServiceClient());
        }
    }
}
