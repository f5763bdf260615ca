/*
 * Concrete transaction that prepares the display model of one buyer guaranting contract version,
 * with the loading logic in the generated base. Each constructor forwards to that base and then
 * calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitBuyerGuarantingContractVersionDisplayModelBusinessTransaction : InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionGenerated
    {
        public InitBuyerGuarantingContractVersionDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The child form takes application, session and process info from the parent. It therefore
        /// gets the base's fixed transaction name and non-billable flag.
        /// </summary>
        public InitBuyerGuarantingContractVersionDisplayModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitBuyerGuarantingContractVersionDisplayModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
