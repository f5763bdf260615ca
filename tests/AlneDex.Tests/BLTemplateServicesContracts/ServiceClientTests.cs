/*
 * Opens a client for each business-line service contract, sends one request message built from a
 * shared caller identity, and checks only that the reply comes back as the matching response
 * message type. The host is started in the fixture's one-time setup, before any test runs, so
 * every client below has something to reach. Each client sits in its own using block, so it is
 * disposed before the next one is created. Two services have no operation of their own to call, so
 * they are checked by a ping and the channel state that follows it.
 */
namespace AlneDex.Tests.BLTemplateServicesContracts
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.App;
    using AlneDex.BLTemplate.Services.Contracts.DataSheet;
    using AlneDex.BLTemplate.Services.Contracts.Eauctions;
    using AlneDex.BLTemplate.Services.Contracts.Editors;
    using AlneDex.BLTemplate.Services.Contracts.Financial;
    using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget;
    using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
    using AlneDex.BLTemplate.Services.Contracts.Tests;
    using AlneDex.BLTemplate.Services.Contracts.Workflow;
    using AlneDex.BLTemplate.Services.Contracts.WorkflowSupport;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 025: each business-line client, as the screens make it, crosses WCF to stubs/ServiceHost.
    [TestFixture]
    public class ServiceClientTests
    {
        /// <summary>
        /// The same user, company and language codes go into every request, so the checks differ
        /// only by service, not by caller.
        /// </summary>
        private static readonly RequestMessageInfo Info = new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };

        [OneTimeSetUp]
        public void StartServiceHost()
        {
            // Runs once before any test, so the clients opened in the test find a host to answer
            // them.
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void EachBusinessLineClientGetsItsResponseMessageFromTheServiceHost()
        {
            // Each assertion checks only the response's type, not its contents, so any reply of
            // the right message type passes, whatever its fields hold.
            using (var client = new AppServiceClient())
                Assert.That(client.InitAccessDeniedViewModel(new InitAccessDeniedViewModelRequestMessage(Info)), Is.InstanceOf<InitAccessDeniedViewModelResponseMessage>());
            using (var client = new DataSheetServiceClient())
                Assert.That(client.InitDataSheetLineEditModel(new InitDataSheetLineEditModelRequestMessage(Info)), Is.InstanceOf<InitDataSheetLineEditModelResponseMessage>());
            using (var client = new EauctionsServiceClient())
                Assert.That(client.InitEAuctionRequestEditModel(new InitEAuctionRequestEditModelRequestMessage(Info)), Is.InstanceOf<InitEAuctionRequestEditModelResponseMessage>());
            using (var client = new FinancialServiceClient())
                Assert.That(client.UpdateFinancialDossier(new UpdateFinancialDossierRequestMessage(Info)), Is.InstanceOf<UpdateFinancialDossierResponseMessage>());
            using (var client = new OpportunityBudgetServiceClient())
                Assert.That(client.AddBudgetGroupToBudget(new AddBudgetGroupToBudgetRequestMessage(Info)), Is.InstanceOf<AddBudgetGroupToBudgetResponseMessage>());
            using (var client = new ProcedureProfileServiceClient())
                Assert.That(client.CommitDocumentInstanceChange(new CommitDocumentInstanceChangeRequestMessage(Info)), Is.InstanceOf<CommitDocumentInstanceChangeResponseMessage>());
            using (var client = new TenderingServiceClient())
                Assert.That(client.AcceptPartialReplyAnalysis(new AcceptPartialReplyAnalysisRequestMessage(Info)), Is.InstanceOf<AcceptPartialReplyAnalysisResponseMessage>());
            using (var client = new TenderingSupportServiceClient())
                Assert.That(client.InitSinglePriceQuestionSupplierModel(new InitSinglePriceQuestionSupplierModelRequestMessage(Info)), Is.InstanceOf<InitSinglePriceQuestionSupplierModelResponseMessage>());
            using (var client = new WorkflowServiceClient())
                Assert.That(client.InitProcedureWorkflowViewModel(new InitProcedureWorkflowViewModelRequestMessage(Info)), Is.InstanceOf<InitProcedureWorkflowViewModelResponseMessage>());
            using (var client = new WorkflowSupportServiceClient())
                Assert.That(client.StartProcess(new StartProcessRequestMessage(Info)), Is.InstanceOf<StartProcessResponseMessage>());
            // The Editors and Tests services answer only the operations every service answers.
            using (var client = new EditorsServiceClient())
            {
                // Ping's result is not inspected; the test relies on the call completing without a
                // fault and leaving the channel in the Opened state.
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
