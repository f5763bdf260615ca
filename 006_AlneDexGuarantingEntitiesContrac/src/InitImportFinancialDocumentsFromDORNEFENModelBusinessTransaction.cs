/*
 * Initialises the DORNEFEN financial document import screen. Execution, inherited from the
 * generated base, only creates an empty output, so both import messages are null afterwards. The
 * credit step then records an event named after the transaction plus "Event". Its credit detail
 * falls back to the transaction's unique id when CreditInfoDetail is blank.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitImportFinancialDocumentsFromDORNEFENModelBusinessTransaction : InitImportFinancialDocumentsFromDORNEFENModelBusinessTransactionGenerated
    {
        /// <summary>
        /// Runs under the fixed name
        /// Guaranting.Contracts.InitImportFinancialDocumentsFromDORNEFENModel and as non-billable,
        /// both set by the generated base.
        /// </summary>
        public InitImportFinancialDocumentsFromDORNEFENModelBusinessTransaction (ApplicationInfo applicationInfo,
        SessionInfo sessionInfo,
        ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructor method for the business transaction
        /// </summary>
        /// <param name="parent"></param>
        public InitImportFinancialDocumentsFromDORNEFENModelBusinessTransaction (BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructor method for the business transaction
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public InitImportFinancialDocumentsFromDORNEFENModelBusinessTransaction (string btName, ApplicationInfo applicationInfo,
        SessionInfo sessionInfo,
        ProcessInfo processInfo,
        Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
