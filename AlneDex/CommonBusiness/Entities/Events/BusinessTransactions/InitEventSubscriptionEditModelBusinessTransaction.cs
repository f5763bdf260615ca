// Stand-in for the product's own code: the InitEventSubscriptionEditModel business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitEventSubscriptionEditModelBusinessTransaction : BusinessTransaction
    {
        public InitEventSubscriptionEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitEventSubscriptionEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitEventSubscriptionEditModelBusinessTransactionInput Input { get; set; }

        public InitEventSubscriptionEditModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
