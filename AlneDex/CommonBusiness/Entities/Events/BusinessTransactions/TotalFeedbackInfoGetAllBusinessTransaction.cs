// Stand-in for the product's own code: the TotalFeedbackInfoGetAll business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class TotalFeedbackInfoGetAllBusinessTransaction : BusinessTransaction
    {
        public TotalFeedbackInfoGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("TotalFeedbackInfoGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public TotalFeedbackInfoGetAllBusinessTransactionInput Input { get; set; }

        public TotalFeedbackInfoGetAllBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
