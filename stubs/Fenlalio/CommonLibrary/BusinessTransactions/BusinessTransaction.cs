// Stand-in for the maker's framework: a business transaction, the application, session and process it runs for.
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    public class BusinessTransaction
    {
        private readonly string transactionId;
        private readonly ApplicationInfo applicationInfo;
        private readonly SessionInfo sessionInfo;
        private readonly ProcessInfo processInfo;
        private readonly bool isTransactional;

        public BusinessTransaction(string transactionId, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isTransactional)
        {
            this.transactionId = transactionId;
            this.applicationInfo = applicationInfo;
            this.sessionInfo = sessionInfo;
            this.processInfo = processInfo;
            this.isTransactional = isTransactional;
        }
    }
}
