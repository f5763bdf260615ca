/*
 * Calls each EvaluationManagement WCF client against the running service host. For four clients it
 * checks only that the right response message type comes back. For the Tests client it checks that
 * the channel is still Opened after Ping. A second test hosts a ServiceHostCopy on port 18092,
 * named with the Crm service contract, and points a Tests client at it. It then checks that the
 * integration test's second entry reports that Marketplace service as failed with an
 * InvalidOperationException, while the first and third entries pass.
 */
namespace AlneDex.Tests.EvaluationManagementServicesContracts
{
    using System.ServiceModel;
    using AlneDex.EvaluationManagement.Services.Contracts.Common;
    using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
    using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale;
    using AlneDex.EvaluationManagement.Services.Contracts.Teams;
    using AlneDex.EvaluationManagement.Services.Contracts.Tests;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 016: the EvaluationManagement clients, as the evaluation screens make them, cross WCF to stubs/ServiceHost.
    [TestFixture]
    public class ServiceClientTests
    {
        /// <summary>
        /// One header shared by every request message, so the host sees the same user, company and
        /// language codes on each call.
        /// </summary>
        private static readonly RequestMessageInfo Info = new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };

        [OneTimeSetUp]
        public void StartServiceHost()
        {
            // Every test calls the host over WCF, so the host must be running first.
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void EachEvaluationManagementClientGetsItsResponseMessageFromTheServiceHost()
        {
            // Each client sits in its own using block, so its channel is disposed before the next
            // client opens.
            using (var client = new CommonServiceClient())
                Assert.That(client.InitHomeModel(new InitHomeModelRequestMessage(Info)), Is.InstanceOf<InitHomeModelResponseMessage>());
            using (var client = new EvaluationServiceClient())
                Assert.That(client.InitEvaluationSystemManagementModel(new InitEvaluationSystemManagementModelRequestMessage(Info)), Is.InstanceOf<InitEvaluationSystemManagementModelResponseMessage>());
            using (var client = new EvaluationScaleServiceClient())
                Assert.That(client.InitSelectEvaluationScaleModel(new InitSelectEvaluationScaleModelRequestMessage(Info)), Is.InstanceOf<InitSelectEvaluationScaleModelResponseMessage>());
            using (var client = new TeamsServiceClient())
                Assert.That(client.InitEvaluationTeamManagementModel(new InitEvaluationTeamManagementModelRequestMessage(Info)), Is.InstanceOf<InitEvaluationTeamManagementModelResponseMessage>());
            using (var client = new TestsServiceClient())
            {
                // Ping answers nothing, so the test judges it by the channel state afterwards.
                client.Ping();
                Assert.That(client.State, Is.EqualTo(CommunicationState.Opened));
            }
        }

        [Test]
        public void TheIntegrationTestReportsTheMarketplaceServiceWhoseEndpointIsMissingFromTheHostsConfig()
        {
            // The copy and the client share port 18092; the client gets an explicit endpoint name
            // and address so its calls reach the copy, not the main host.
            using (new ServiceHostCopy(18092, "AlneDex.Services.Marketplace.Contracts.Crm.ICrmService"))
            using (var client = new TestsServiceClient("EvaluationManagement.Tests", new EndpointAddress("http://127.0.0.1:18092/AlneDex.EvaluationManagement.Services.Contracts.Tests.ITestsService")))
            {
                // The integration test returns one entry per service it checks.
                IntegrationTestResultDataContractCollection col = client.IntegrationTest();

                // Entries 0 and 2 must both pass; only entry 1, the Crm service, is expected to
                // fail.
                Assert.That(col[0].Result && col[2].Result, Is.True);
                Assert.That(col[1].ServiceName, Is.EqualTo("Marketplace.ICrmService"));
                Assert.That(col[1].Result, Is.False);
                // The error text must begin with the exception's type name.
                Assert.That(col[1].Error, Does.StartWith("System.InvalidOperationException"));
            }
        }
    }
}
