// Stand-in for the product's own code: the EventSubscriptionSearch business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EventSubscriptionSearchBusinessTransaction : BusinessTransaction
    {
        public EventSubscriptionSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EventSubscriptionSearch", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EventSubscriptionSearchBusinessTransactionInput Input { get; set; }

        public EventSubscriptionSearchBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
