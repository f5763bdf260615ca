namespace AlneDex.Tests.DirectoryServicesContracts
{
    using System.ServiceModel;
    using AlneDex.Directory.Services.Contracts.CompanyProfiles;
    using AlneDex.Directory.Services.Contracts.Directory;
    using AlneDex.Directory.Services.Contracts.Operations;
    using AlneDex.Directory.Services.Contracts.Tests;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 013: the Directory clients, as the screens make them, cross WCF to stubs/ServiceHost.
    [TestFixture]
    public class ServiceClientTests
    {
        private static readonly RequestMessageInfo Info = new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };

        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void EachDirectoryClientGetsItsAnswerFromTheServiceHost()
        {
            using (var client = new CompanyProfilesServiceClient())
                Assert.That(client.InitHomeModel(new InitHomeModelRequestMessage(Info)), Is.InstanceOf<InitHomeModelResponseMessage>());
            using (var client = new OperationsServiceClient())
                Assert.That(client.InitPublicOperationManagementModel(new InitPublicOperationManagementModelRequestMessage(Info)), Is.InstanceOf<InitPublicOperationManagementModelResponseMessage>());
            using (var client = new DirectoryServiceClient())
            {
                client.Ping();
                Assert.That(client.State, Is.EqualTo(CommunicationState.Opened));
            }
            using (var client = new TestsServiceClient())
            {
                client.Ping();
                Assert.That(client.State, Is.EqualTo(CommunicationState.Opened));
            }
        }
    }
}
