/*
 * Checks that ContractsManagement service clients, built with their default constructors, reach
 * the running service host and get typed answers back. Each client is disposed by its using block
 * before the next one is made. The request messages carry Info, and the ping check comes from the
 * ServiceClientFixture base.
 */
namespace AlneDex.Tests.ContractsManagementServicesContracts
{
    using AlneDex.ContractsManagement.Services.Contracts.Financial;
    using AlneDex.ContractsManagement.Services.Contracts.ProcedureProfile;
    using AlneDex.ContractsManagement.Services.Contracts.Tests;
    using NUnit.Framework;
    using ProcedureProfileMessages = AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;

    // Part 030: the ContractsManagement clients, as the screens make them, cross WCF to stubs/ServiceHost.
    [TestFixture]
    public class ServiceClientTests : ServiceClientFixture
    {
        [Test]
        public void EachContractsManagementClientGetsItsAnswerFromTheServiceHost()
        {
            // The assertion is the whole body of the using statement, so the client is disposed
            // right after its single call.
            using (var client = new FinancialServiceClient())
                Assert.That(client.InitFinancialDossierDisplayModel(new InitFinancialDossierDisplayModelRequestMessage(Info)), Is.InstanceOf<InitFinancialDossierDisplayModelResponseMessage>());
            // The ProcedureProfile service takes part 025's ProcedureProfile messages.
            using (var client = new ProcedureProfileServiceClient())
                Assert.That(client.GetProcedureProfileInstanceTimeline(new ProcedureProfileMessages.GetProcedureProfileInstanceTimelineRequestMessage(Info)), Is.InstanceOf<ProcedureProfileMessages.GetProcedureProfileInstanceTimelineResponseMessage>());
            AssertPingAnswered(new TestsServiceClient());
        }
    }
}
