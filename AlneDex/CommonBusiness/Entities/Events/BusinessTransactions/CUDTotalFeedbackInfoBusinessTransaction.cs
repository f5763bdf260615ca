// Stand-in for the product's own code: the CUDTotalFeedbackInfo business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class CUDTotalFeedbackInfoBusinessTransaction : BusinessTransaction
    {
        public CUDTotalFeedbackInfoBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDTotalFeedbackInfo", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public CUDTotalFeedbackInfoBusinessTransactionInput Input { get; set; }

        public CUDTotalFeedbackInfoBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
