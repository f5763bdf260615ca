namespace AlneDex.Tests.PTExternalIntegrationBASE
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.PTExternalIntegration.BASEExternalIntegrationServices;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;
    using LoggingServiceStandIn = global::ServiceHost.LoggingServiceStandIn;

    // EventsHelper's business-log entry crosses WCF to the host's logging stand-in on 127.0.0.1.
    [TestFixture]
    public class EventsHelperTests
    {
        /// <summary>
        /// One host serves the whole fixture: StartLogging opens it and StopLogging closes it.
        /// </summary>
        private System.ServiceModel.ServiceHost loggingHost;

        [OneTimeSetUp]
        public void StartLogging()
        {
            this.loggingHost = new System.ServiceModel.ServiceHost(typeof(LoggingServiceStandIn), new Uri("http://127.0.0.1:18702/Logging"));
            // An empty relative address binds the endpoint to the base address itself, with a
            // basic HTTP binding.
            this.loggingHost.AddServiceEndpoint(typeof(ILoggingService), new BasicHttpBinding(), string.Empty);
            // Mono's WCF leaves an ambient transaction on the thread that opens a host: open it on another.
            System.Threading.Tasks.Task.Run(() => this.loggingHost.Open()).Wait();
        }

        [OneTimeTearDown]
        public void StopLogging()
        {
            this.loggingHost.Close();
        }

        [Test]
        public void LogEventSendsTheEntryWithTheGivenContext()
        {
            // Kept is static and outlives single calls, so its count is taken first and only
            // entries added after it are examined.
            int before = LoggingServiceStandIn.Kept.Count;
            var context = new RequestMessageInfo
            {
                ApplicationName = ApplicationNamesEnum.PTExternalIntegration,
                CompanyCode = "C042",
                UserCode = "maria",
                SessionId = "S-1",
                TimeZoneCode = "GMT Standard Time",
                AuthenticationMethod = "password"
            };

            // The asserts below tie the 3rd argument to DocumentIdentifier, the 8th to
            // ProcessCodeSupplierSide, the 9th to EventDescription and the 11th to
            // TSUniqueReference.
            EventsHelper.LogEvent("PTExternalIntegration", "PTExternalIntegration.BASE", "4711", "Procedimento", BTResultDataContract.SUCCESS,
                                  null, "PB-1", "PS-1", "Procedure sent to the portal", context, "portal");

            // Single throws unless the call added exactly one entry, so a missing or doubled log
            // fails here.
            BTLogDataContract entry = LoggingServiceStandIn.Kept.Skip(before).Single();
            Assert.That(entry.CompanyCode, Is.EqualTo("C042"));
            Assert.That(entry.ResponsibleUserName, Is.EqualTo("maria"));
            Assert.That(entry.SessionID, Is.EqualTo("S-1"));
            Assert.That(entry.DocumentIdentifier, Is.EqualTo("4711"));
            Assert.That(entry.Result, Is.EqualTo(BTResultDataContract.SUCCESS));
            Assert.That(entry.ProcessCodeSupplierSide, Is.EqualTo("PS-1"));
            Assert.That(entry.EventDescription, Is.EqualTo("Procedure sent to the portal"));
            Assert.That(entry.TSUniqueReference, Is.EqualTo("portal"));
        }
    }
}
