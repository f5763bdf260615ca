/*
 * Makes one call through a client of each of the six PaymentGateway service contracts, using each
 * client's default endpoint configuration, against the host that ServiceHosting.EnsureStarted
 * launches. Each client is disposed before the next one opens. Calls that return data are checked
 * for their response type or status, and the Ping calls pass if they throw nothing.
 */
namespace AlneDex.Tests.PaymentGatewayServicesContracts
{
    using System.ServiceModel;
    using AlneDex.PaymentGateway.Services.Contracts.Core;
    using AlneDex.PaymentGateway.Services.Contracts.Globalsearch;
    using AlneDex.PaymentGateway.Services.Contracts.Partydata;
    using AlneDex.PaymentGateway.Services.Contracts.Receiverdata;
    using AlneDex.PaymentGateway.Services.Contracts.Tests;
    using AlneDex.PaymentGateway.Services.Contracts.Userdata;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 019: the PaymentGateway clients cross WCF to stubs/ServiceHost (the backend is not in the first commit: its stand-in answers).
    [TestFixture]
    public class ServiceClientTests
    {
        /// <summary>
        /// A single caller context for every request; each request message is built around it
        /// through its constructor.
        /// </summary>
        private static readonly RequestMessageInfo Info = new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };

        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void EachPaymentGatewayServiceAnswersOneCallThroughItsClient()
        {
            using (var client = new CoreServiceClient())
            {
                // The request message carries only the caller's Info, with no note named.
                CheckPaymentNoteResponseMessage response = client.CheckPaymentNote(new CheckPaymentNoteRequestMessage(Info));
                Assert.That(response.Status, Is.Not.EqualTo(PaymentNoteStatusDataContract.PaymentDone), "the gateway's stand-in never reports a payment as paid");
            }
            using (var client = new GlobalsearchServiceClient())
                Assert.That(client.InitGlobalSearchModel(new InitGlobalSearchModelRequestMessage(Info)), Is.InstanceOf<InitGlobalSearchModelResponseMessage>());
            using (var client = new ReceiverdataServiceClient())
                Assert.That(client.InitPaymentNoticeModel(new InitPaymentNoticeModelRequestMessage(Info)), Is.InstanceOf<InitPaymentNoticeModelResponseMessage>());
            // Ping returns nothing, so getting through without an exception is the whole check.
            using (var client = new PartydataServiceClient())
                client.Ping();
            using (var client = new UserdataServiceClient())
                client.Ping();
            using (var client = new TestsServiceClient())
            {
                client.Ping();
                // State is read inside the using, before Dispose closes the client, so Opened
                // shows that the Ping left the channel usable.
                Assert.That(client.State, Is.EqualTo(CommunicationState.Opened));
            }
        }
    }
}
