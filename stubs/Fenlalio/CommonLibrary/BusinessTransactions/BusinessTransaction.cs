// Stand-in for the maker's framework: a named business transaction run for an application and a
// session. Unless ShouldCreateLog is turned off it writes a log line when it ends. Billable
// transactions are charged by the maker's credits service, which is not part of this stand-in:
// such a transaction is refused rather than run free of charge.
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    using System;
    using System.Diagnostics;

    public class BusinessTransaction : IDisposable
    {
        private readonly string id;
        private readonly ApplicationInfo applicationInfo;
        private readonly SessionInfo sessionInfo;

        public BusinessTransaction(string id, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        {
            if (isBillable)
                throw new NotSupportedException("Business transaction " + id + " is billable; billing is not available here.");
            this.id = id;
            this.applicationInfo = applicationInfo;
            this.sessionInfo = sessionInfo;
            ShouldCreateLog = true;
        }

        public bool ShouldCreateLog { get; set; }

        public void Dispose()
        {
            if (ShouldCreateLog)
                Trace.TraceInformation("Business transaction {0} ran for {1}/{2} from {3}.", id,
                    sessionInfo.ResponsibleUser, sessionInfo.LoggedCompanyCode, applicationInfo.ClientApplicationName);
        }
    }
}
