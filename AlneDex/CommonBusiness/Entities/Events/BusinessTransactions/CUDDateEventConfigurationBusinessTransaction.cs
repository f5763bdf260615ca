// Stand-in for the product's own code: the CUDDateEventConfiguration business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class CUDDateEventConfigurationBusinessTransaction : BusinessTransaction
    {
        public CUDDateEventConfigurationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDDateEventConfiguration", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public CUDDateEventConfigurationBusinessTransactionInput Input { get; set; }

        public CUDDateEventConfigurationBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
