// Stand-in for the maker's framework: records business transaction log entries (to the application trace).
namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    using System.Diagnostics;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class RaiseBTLogEventBusinessTransaction : BusinessTransaction
    {
        public RaiseBTLogEventBusinessTransaction(string name, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(name, applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public RaiseBTLogEventBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            if (this.Input == null || this.Input.ListOfBTLogs == null)
                return;
            foreach (BTLog log in this.Input.ListOfBTLogs)
            {
                Trace.TraceInformation("BTLog {0}: {1} for {2}/{3}, document {4} ({5}): {6} {7}", log.Name, log.Result, log.ResponsibleUserName, log.CompanyCode,
                    log.DocumentIdentifier, log.DocumentType, log.EventDescription, log.FailureReason);
            }
        }
    }
}
