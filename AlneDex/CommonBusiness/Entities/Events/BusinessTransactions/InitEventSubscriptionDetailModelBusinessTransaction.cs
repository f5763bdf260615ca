// Stand-in for the product's own code: the InitEventSubscriptionDetailModel business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitEventSubscriptionDetailModelBusinessTransaction : BusinessTransaction
    {
        public InitEventSubscriptionDetailModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitEventSubscriptionDetailModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitEventSubscriptionDetailModelBusinessTransactionInput Input { get; set; }

        public InitEventSubscriptionDetailModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
