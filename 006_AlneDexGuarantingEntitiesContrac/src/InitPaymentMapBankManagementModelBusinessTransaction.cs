/*
 * Initialises the payment map bank management screen. Execution, inherited from the generated
 * base, defaults paging to rows 1 to DefaultGridPageSize when no search parameters are given and
 * sorts latest-modified first. It selects a LastModified or All folder when that perspective is
 * named, runs the payment map search through the service client and loads the user's extra
 * folders. Input must be set before execution.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitPaymentMapBankManagementModelBusinessTransaction : InitPaymentMapBankManagementModelBusinessTransactionGenerated
    {
        /// <summary>
        /// Runs under the fixed name Guaranting.Contracts.InitPaymentMapBankManagementModel and as
        /// non-billable.
        /// </summary>
        public InitPaymentMapBankManagementModelBusinessTransaction (ApplicationInfo applicationInfo,
        SessionInfo sessionInfo,
        ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructor method for the business transaction
        /// </summary>
        /// <param name="parent"></param>
        public InitPaymentMapBankManagementModelBusinessTransaction (BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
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
        public InitPaymentMapBankManagementModelBusinessTransaction (string btName, ApplicationInfo applicationInfo,
        SessionInfo sessionInfo,
        ProcessInfo processInfo,
        Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
