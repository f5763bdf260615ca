// Stand-in for the maker's logging service (the business log), which no part ships: it keeps in memory
// every business-log entry it is sent, so that the entries can be read back (Kept).
namespace ServiceHost
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class LoggingServiceStandIn : ILoggingService
    {
        private static readonly List<BTLogDataContract> kept = new List<BTLogDataContract>();

        /// <summary>The entries received so far, oldest first.</summary>
        public static IList<BTLogDataContract> Kept
        {
            get
            {
                lock (kept)
                    return kept.ToList();
            }
        }

        public RaiseBTLogEventResponseMessage RaiseBTLogEvent(RaiseBTLogEventRequestMessage request)
        {
            lock (kept)
            {
                if (request.ListOfBTLogs != null)
                    kept.AddRange(request.ListOfBTLogs);
            }
            return new RaiseBTLogEventResponseMessage();
        }

        /// <summary>Answers: the service is up.</summary>
        public void Ping(PingRequestMessage request)
        {
        }

        /// <summary>Checks the services it depends on: none, so it reports no line.</summary>
        public IntegrationTestResultDataContractCollection IntegrationTest()
        {
            return new IntegrationTestResultDataContractCollection();
        }
    }
}
