/*
 * Initialises the guaranting contract management screen. Execution, inherited from the generated
 * base, fills in default search paging when none is given, loads the contract type and state
 * lists, picks the sort order and selected folder from the perspective name, runs the contract
 * search through the service client and loads the user's extra folders. Input must be assigned
 * before execution, because its members are read without a null check.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitGuarantingContractManagementModelBusinessTransaction : InitGuarantingContractManagementModelBusinessTransactionGenerated
    {
        /// <summary>
        /// Runs under the fixed name Guaranting.Contracts.InitGuarantingContractManagementModel and
        /// as non-billable, both set by the generated base.
        /// </summary>
        public InitGuarantingContractManagementModelBusinessTransaction (ApplicationInfo applicationInfo,
        SessionInfo sessionInfo,
        ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructor method for the business transaction
        /// </summary>
        /// <param name="parent"></param>
        public InitGuarantingContractManagementModelBusinessTransaction (BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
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
        public InitGuarantingContractManagementModelBusinessTransaction (string btName, ApplicationInfo applicationInfo,
        SessionInfo sessionInfo,
        ProcessInfo processInfo,
        Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
