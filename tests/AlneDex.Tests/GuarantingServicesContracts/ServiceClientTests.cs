namespace AlneDex.Tests.GuarantingServicesContracts
{
    using System.ServiceModel;
    using AlneDex.Guaranting.Services.Contracts.Contracts;
    using AlneDex.Guaranting.Services.Contracts.Tests;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 017: the Guaranting clients, as the screens make them, cross WCF to stubs/ServiceHost.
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
        public void EachGuarantingClientGetsItsAnswerFromTheServiceHost()
        {
            using (var client = new ContractsServiceClient())
                Assert.That(client.InitPaymentMapManagementModel(new InitPaymentMapManagementModelRequestMessage(Info)), Is.InstanceOf<InitPaymentMapManagementModelResponseMessage>());
            using (var client = new TestsServiceClient())
            {
                client.Ping();
                Assert.That(client.State, Is.EqualTo(CommunicationState.Opened));
            }
        }
    }
}
