namespace AlneDex.Tests.ContractsManagementServicesContracts
{
    using System.ServiceModel;
    using AlneDex.ContractsManagement.Services.Contracts.Financial;
    using AlneDex.ContractsManagement.Services.Contracts.ProcedureProfile;
    using AlneDex.ContractsManagement.Services.Contracts.Tests;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 030: the ContractsManagement clients, as the screens make them, cross WCF to stubs/ServiceHost.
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
        public void EachContractsManagementClientGetsItsAnswerFromTheServiceHost()
        {
            using (var client = new FinancialServiceClient())
                Assert.That(client.InitFinancialDossierDisplayModel(new InitFinancialDossierDisplayModelRequestMessage(Info)), Is.InstanceOf<InitFinancialDossierDisplayModelResponseMessage>());
            // The ProcedureProfile service takes part 025's ProcedureProfile messages.
            using (var client = new ProcedureProfileServiceClient())
                Assert.That(client.GetProcedureProfileInstanceTimeline(new BLTemplate.Services.Contracts.ProcedureProfile.GetProcedureProfileInstanceTimelineRequestMessage(Info)), Is.InstanceOf<BLTemplate.Services.Contracts.ProcedureProfile.GetProcedureProfileInstanceTimelineResponseMessage>());
            using (var client = new TestsServiceClient())
            {
                client.Ping();
                Assert.That(client.State, Is.EqualTo(CommunicationState.Opened));
            }
        }
    }
}
