// Stand-in for the product's own code: the InitEventSubscriptionManagementModel business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitEventSubscriptionManagementModelBusinessTransaction : BusinessTransaction
    {
        public InitEventSubscriptionManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitEventSubscriptionManagementModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitEventSubscriptionManagementModelBusinessTransactionInput Input { get; set; }

        public InitEventSubscriptionManagementModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
