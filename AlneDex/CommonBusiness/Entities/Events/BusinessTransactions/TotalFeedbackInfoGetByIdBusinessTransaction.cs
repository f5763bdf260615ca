// Stand-in for the product's own code: the TotalFeedbackInfoGetById business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class TotalFeedbackInfoGetByIdBusinessTransaction : BusinessTransaction
    {
        public TotalFeedbackInfoGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("TotalFeedbackInfoGetById", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public TotalFeedbackInfoGetByIdBusinessTransactionInput Input { get; set; }

        public TotalFeedbackInfoGetByIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
