namespace AlneDex.Tests.PTExternalIntegrationBASE
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Threading;
    using AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE;
    using AlneDex.PTExternalIntegration.ExternalIntegrationServices.BASE;
    using AlneDex.PTExternalIntegration.Services.Contracts.TenderingSupport;
    using NUnit.Framework;

    // ElmeLorIntegration hosted over WCF on 127.0.0.1, with the tendering support backend it forwards to.
    [TestFixture]
    public class PortalReplyServiceTests
    {
        private const string Base = "http://127.0.0.1:18702/";
        private ServiceHost integrationHost;
        private ServiceHost tenderingSupportHost;
        private ChannelFactory<IFenlalioIntegrationResponse> portal;

        // The tendering support backend (not in the first commit): keeps the replies it is forwarded.
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
        private class TenderingSupportBackend : ITenderingSupportService
        {
            public readonly List<BASEResponseRequestMessage> Received = new List<BASEResponseRequestMessage>();

            public BASEResponseResponseMessage BASEResponse(BASEResponseRequestMessage request)
            {
                lock (this.Received)
                {
                    this.Received.Add(request);
                    Monitor.PulseAll(this.Received);
                }
                return new BASEResponseResponseMessage { Success = true };
            }

            public BASEResponseRequestMessage WaitForOne()
            {
                lock (this.Received)
                {
                    if (this.Received.Count == 0)
                        Monitor.Wait(this.Received, TimeSpan.FromSeconds(20));
                    Assert.That(this.Received, Has.Count.EqualTo(1), "replies forwarded");
                    return this.Received[0];
                }
            }
        }

        private readonly TenderingSupportBackend backend = new TenderingSupportBackend();

        [OneTimeSetUp]
        public void StartServices()
        {
            this.tenderingSupportHost = new ServiceHost(this.backend, new Uri(Base + "TenderingSupport"));
            this.tenderingSupportHost.AddServiceEndpoint(typeof(ITenderingSupportService), new BasicHttpBinding(), string.Empty);
            this.tenderingSupportHost.Open();
            this.integrationHost = new ServiceHost(typeof(ElmeLorIntegration), new Uri(Base + "ElmeLorIntegration"));
            this.integrationHost.AddServiceEndpoint(typeof(IFenlalioIntegrationResponse), new BasicHttpBinding(), string.Empty);
            this.integrationHost.Open();
            this.portal = new ChannelFactory<IFenlalioIntegrationResponse>(new BasicHttpBinding(), new EndpointAddress(Base + "ElmeLorIntegration"));
        }

        [OneTimeTearDown]
        public void StopServices()
        {
            this.portal.Close();
            this.integrationHost.Close();
            this.tenderingSupportHost.Close();
        }

        [SetUp]
        public void Forget()
        {
            lock (this.backend.Received)
                this.backend.Received.Clear();
        }

        [Test]
        public void CreateReplyIsForwardedWithTheRequestIdAndTheReplyId()
        {
            Guid requestId = Guid.NewGuid(), replyId = Guid.NewGuid();

            this.portal.CreateChannel().createResponse(new createResponse { MessageID = replyId, RelatesTo = requestId, Action = "create", result = "procedimento 4711 criado" });

            BASEResponseRequestMessage forwarded = this.backend.WaitForOne();
            Assert.That(forwarded.MessageID, Is.EqualTo(requestId));
            Assert.That(forwarded.ResponseMessageID, Is.EqualTo(replyId));
            Assert.That(forwarded.Action, Is.EqualTo("create"));
            Assert.That(forwarded.Result, Is.EqualTo("procedimento 4711 criado"));
            Assert.That(forwarded.FaultCode, Is.Null);
            Assert.That(forwarded.Info.CompanyCode, Is.EqualTo("SYSCOMPANY"));
            Assert.That(forwarded.Info.UserCode, Is.EqualTo("SYSUSER"));
        }

        [Test]
        public void FaultReplyIsForwardedWithItsCodeAndText()
        {
            Guid requestId = Guid.NewGuid();

            this.portal.CreateChannel().fault(new Fault { MessageID = Guid.NewGuid(), RelatesTo = requestId, Action = "fault", faultcode = "soap:Client", faultstring = "NIF invalido" });

            BASEResponseRequestMessage forwarded = this.backend.WaitForOne();
            Assert.That(forwarded.MessageID, Is.EqualTo(requestId));
            Assert.That(forwarded.FaultCode, Is.EqualTo("soap:Client"));
            Assert.That(forwarded.FaultString, Is.EqualTo("NIF invalido"));
            Assert.That(forwarded.Result, Is.Null);
        }
    }
}
