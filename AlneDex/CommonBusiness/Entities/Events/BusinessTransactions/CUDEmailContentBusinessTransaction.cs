// Stand-in for the product's own code: the CUDEmailContent business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class CUDEmailContentBusinessTransaction : BusinessTransaction
    {
        public CUDEmailContentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDEmailContent", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public CUDEmailContentBusinessTransactionInput Input { get; set; }

        public CUDEmailContentBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
