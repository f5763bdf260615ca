/*
 * Hosts three WCF services under one base address over BasicHttpBinding: an in-process
 * TenderingSupportBackend object, the logging service class of the ServiceHost namespace, and
 * ElmeLorIntegration. The tests then call ElmeLorIntegration through a channel factory, as the
 * portal does. Each test sends one reply (create, fault or read) and blocks until the backend
 * holds exactly one forwarded BASEResponse message, then checks how the fields were carried
 * across. The backend's Received list is written on WCF threads and read on the test thread, so
 * every access locks it, and Forget empties it before each test.
 */
namespace AlneDex.Tests.PTExternalIntegrationBASE
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Threading;
    using AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE;
    using AlneDex.PTExternalIntegration.ExternalIntegrationServices.BASE;
    using AlneDex.PTExternalIntegration.Services.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;
    using ServiceHost = System.ServiceModel.ServiceHost;

    // ElmeLorIntegration hosted over WCF on 127.0.0.1, with the tendering support backend it forwards to
    // and the host's logging stand-in.
    [TestFixture]
    public class PortalReplyServiceTests
    {
        /// <summary>
        /// All three hosts share this base address, each under its own path, so the ports of the
        /// other fixtures stay free.
        /// </summary>
        private const string Base = "http://127.0.0.1:18702/";
        private ServiceHost integrationHost;
        private ServiceHost tenderingSupportHost;
        private ServiceHost loggingHost;
        /// <summary>
        /// The portal side: each test makes a fresh channel from this factory to the integration
        /// host's address.
        /// </summary>
        private ChannelFactory<IFenlalioIntegrationResponse> portal;

        // The tendering support backend (not in the first commit): keeps the replies it is forwarded.
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
        private class TenderingSupportBackend : ITenderingSupportService
        {
            /// <summary>
            /// Shared by the WCF threads that add replies and the test thread that waits for them;
            /// the list is also the monitor for Wait and PulseAll, so every access holds its lock.
            /// </summary>
            public readonly List<BASEResponseRequestMessage> Received = new List<BASEResponseRequestMessage>();

            /// <summary>
            /// Records the forwarded reply and wakes a WaitForOne blocked on the list; PulseAll
            /// runs inside the lock, as Monitor requires.
            /// </summary>
            public BASEResponseResponseMessage BASEResponse(BASEResponseRequestMessage request)
            {
                lock (this.Received)
                {
                    this.Received.Add(request);
                    Monitor.PulseAll(this.Received);
                }
                return new BASEResponseResponseMessage { Success = true };
            }

            public void Ping(PingRequestMessage request)
            {
            }

            public IntegrationTestResultDataContractCollection IntegrationTest()
            {
                return new IntegrationTestResultDataContractCollection();
            }

            /// <summary>
            /// Returns the single forwarded reply, waiting at most once for up to 20 seconds;
            /// Monitor.Wait gives up the lock so BASEResponse can add meanwhile.
            /// </summary>
            public BASEResponseRequestMessage WaitForOne()
            {
                lock (this.Received)
                {
                    // The count is checked before waiting because a reply that came earlier pulsed
                    // when no one waited, and waiting then would run out the full 20 seconds.
                    if (this.Received.Count == 0)
                        Monitor.Wait(this.Received, TimeSpan.FromSeconds(20));
                    // A timeout leaves the count at 0, and a second reply leaves it at 2; either
                    // case fails here.
                    Assert.That(this.Received, Has.Count.EqualTo(1), "replies forwarded");
                    return this.Received[0];
                }
            }
        }

        /// <summary>
        /// One instance serves every call, because the host is given this object (which requires
        /// InstanceContextMode.Single), and the tests read what it kept.
        /// </summary>
        private readonly TenderingSupportBackend backend = new TenderingSupportBackend();

        [OneTimeSetUp]
        public void StartServices()
        {
            // Hosted on the backend object rather than on a type, so what WCF receives lands in
            // the fixture's own list.
            this.tenderingSupportHost = new ServiceHost(this.backend, new Uri(Base + "TenderingSupport"));
            this.tenderingSupportHost.AddServiceEndpoint(typeof(ITenderingSupportService), new BasicHttpBinding(), string.Empty);
            // Mono's WCF leaves an ambient transaction on the thread that opens a host: open it on another.
            System.Threading.Tasks.Task.Run(() => this.tenderingSupportHost.Open()).Wait();
            // Written with global:: because the ServiceHost alias at the top names
            // System.ServiceModel.ServiceHost and would hide the ServiceHost namespace.
            this.loggingHost = new ServiceHost(typeof(global::ServiceHost.LoggingServiceStandIn), new Uri(Base + "Logging"));
            this.loggingHost.AddServiceEndpoint(typeof(ILoggingService), new BasicHttpBinding(), string.Empty);
            System.Threading.Tasks.Task.Run(() => this.loggingHost.Open()).Wait();
            this.integrationHost = new ServiceHost(typeof(ElmeLorIntegration), new Uri(Base + "ElmeLorIntegration"));
            this.integrationHost.AddServiceEndpoint(typeof(IFenlalioIntegrationResponse), new BasicHttpBinding(), string.Empty);
            // The integration host opens last, after the hosts it calls are already listening.
            System.Threading.Tasks.Task.Run(() => this.integrationHost.Open()).Wait();
            this.portal = new ChannelFactory<IFenlalioIntegrationResponse>(new BasicHttpBinding(), new EndpointAddress(Base + "ElmeLorIntegration"));
        }

        [OneTimeTearDown]
        public void StopServices()
        {
            // The client side closes before the hosts; Close lets calls still in progress finish
            // instead of aborting them.
            this.portal.Close();
            this.integrationHost.Close();
            this.tenderingSupportHost.Close();
            this.loggingHost.Close();
        }

        [SetUp]
        public void Forget()
        {
            // Clears under the lock because a reply from an earlier test could still be arriving
            // on a WCF thread.
            lock (this.backend.Received)
                this.backend.Received.Clear();
        }

        [Test]
        public void CreateReplyIsForwardedWithTheRequestIdAndTheReplyId()
        {
            Guid requestId = Guid.NewGuid(), replyId = Guid.NewGuid();

            // RelatesTo carries the id of the request this reply answers; MessageID is the reply's
            // own id.
            this.portal.CreateChannel().createResponse(new createResponse { MessageID = replyId, RelatesTo = requestId, Action = "create", result = "procedimento 4711 criado" });

            BASEResponseRequestMessage forwarded = this.backend.WaitForOne();
            // The ids change roles on the way: the forwarded MessageID is the reply's RelatesTo
            // (requestId), and ResponseMessageID is the reply's MessageID (replyId).
            Assert.That(forwarded.MessageID, Is.EqualTo(requestId));
            Assert.That(forwarded.ResponseMessageID, Is.EqualTo(replyId));
            Assert.That(forwarded.Action, Is.EqualTo("create"));
            Assert.That(forwarded.Result, Is.EqualTo("procedimento 4711 criado"));
            Assert.That(forwarded.FaultCode, Is.Null);
            // The reply carried no caller context, yet Info arrives filled with SYSCOMPANY and
            // SYSUSER.
            Assert.That(forwarded.Info.CompanyCode, Is.EqualTo("SYSCOMPANY"));
            Assert.That(forwarded.Info.UserCode, Is.EqualTo("SYSUSER"));
        }

        [Test]
        public void FaultReplyIsForwardedWithItsCodeAndText()
        {
            Guid requestId = Guid.NewGuid();

            // The fault's own MessageID is a fresh Guid that is not checked; only RelatesTo is
            // traced through.
            this.portal.CreateChannel().fault(new Fault { MessageID = Guid.NewGuid(), RelatesTo = requestId, Action = "fault", faultcode = "soap:Client", faultstring = "NIF invalido" });

            BASEResponseRequestMessage forwarded = this.backend.WaitForOne();
            Assert.That(forwarded.MessageID, Is.EqualTo(requestId));
            Assert.That(forwarded.FaultCode, Is.EqualTo("soap:Client"));
            Assert.That(forwarded.FaultString, Is.EqualTo("NIF invalido"));
            // A fault carries its code and text but no Result.
            Assert.That(forwarded.Result, Is.Null);
        }

        [Test]
        public void ReadReplyWithoutResultForwardsTheNoticeAsXml()
        {
            // The read reply puts the notice in resultAnuncio and has no plain result, so the
            // forwarded Result is expected to hold the notice serialized as XML.
            this.portal.CreateChannel().readResponse(new readResponse
            {
                MessageID = Guid.NewGuid(), RelatesTo = Guid.NewGuid(), Action = "read",
                resultAnuncio = new anuncioType { idanuncio = 77, designacaocontrato = "Reparacao da escola" }
            });

            string notice = this.backend.WaitForOne().Result;
            // The root anuncio is followed by a space, so at least one attribute comes after its
            // name; the property idanuncio = 77 appears as the element id-anuncio.
            StringAssert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?><anuncio ", notice);
            StringAssert.Contains("<id-anuncio>77</id-anuncio>", notice);
            StringAssert.Contains("<designacao-contrato>Reparacao da escola</designacao-contrato>", notice);
        }

        [Test]
        public void NullReplyWritesOnlyTheFailureLogEntry()
        {
            // Kept is static and is shared with every call made in this test run, so only the
            // entries added after this count are examined.
            int before = global::ServiceHost.LoggingServiceStandIn.Kept.Count;

            // Calls ElmeLorIntegration directly in-process, not over WCF, with a null reply.
            new ElmeLorIntegration().createResponse(null);

            // Single fails if the null reply wrote no entry or more than one.
            BTLogDataContract entry = global::ServiceHost.LoggingServiceStandIn.Kept.Skip(before).Single();
            Assert.That(entry.Result, Is.EqualTo(BTResultDataContract.FAILURE));
            Assert.That(entry.FailureReason, Is.EqualTo("AMA did not respond with any data."));
            Assert.That(entry.Name, Is.EqualTo("PTExternalIntegration.BASE"));
            Assert.That(entry.ClientApplicationName, Is.EqualTo("PTExternalIntegration"));
            Assert.That(entry.DocumentIdentifier, Is.Null);
            // The company code here is TESTCOMPANY, unlike the SYSCOMPANY sent in a forwarded
            // reply's Info.
            Assert.That(entry.CompanyCode, Is.EqualTo("TESTCOMPANY"));
            // Checked at once, without waiting: the call above returned before this check.
            lock (this.backend.Received)
                Assert.That(this.backend.Received, Is.Empty);
        }
    }
}
