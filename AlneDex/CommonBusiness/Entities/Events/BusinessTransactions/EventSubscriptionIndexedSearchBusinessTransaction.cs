// Stand-in for the product's own code: the EventSubscriptionIndexedSearch business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EventSubscriptionIndexedSearchBusinessTransaction : BusinessTransaction
    {
        public EventSubscriptionIndexedSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EventSubscriptionIndexedSearch", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EventSubscriptionIndexedSearchBusinessTransactionInput Input { get; set; }

        public EventSubscriptionIndexedSearchBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
