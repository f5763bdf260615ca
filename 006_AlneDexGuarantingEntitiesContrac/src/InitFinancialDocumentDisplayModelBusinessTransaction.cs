/*
 * Concrete transaction that prepares the display model of a financial document, with the lookups
 * and loading in the generated base. Each constructor forwards to that base and then calls
 * SetEventInfo. The child form reuses the parent's application, session and process info.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitFinancialDocumentDisplayModelBusinessTransaction : InitFinancialDocumentDisplayModelBusinessTransactionGenerated
    {
        public InitFinancialDocumentDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public InitFinancialDocumentDisplayModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitFinancialDocumentDisplayModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
