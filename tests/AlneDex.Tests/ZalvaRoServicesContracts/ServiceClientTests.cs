namespace AlneDex.Tests.ZalvaRoServicesContracts
{
    using System.ServiceModel;
    using AlneDex.ZalvaRo.Services.Contracts.Store;
    using AlneDex.ZalvaRo.Services.Contracts.Tests;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 023: the ZalvaRo clients, as the screens make them, cross WCF to stubs/ServiceHost.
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
        public void EachZalvaRoClientGetsItsAnswerFromTheServiceHost()
        {
            using (var client = new StoreServiceClient())
                Assert.That(client.InitHomeModel(new InitHomeModelRequestMessage(Info)), Is.InstanceOf<InitHomeModelResponseMessage>());
            using (var client = new TestsServiceClient())
            {
                client.Ping();
                Assert.That(client.State, Is.EqualTo(CommunicationState.Opened));
            }
        }
    }
}
