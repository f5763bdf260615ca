// Stand-in for the product's own code: the EventSubscriptionIndexedSearchCommunity business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EventSubscriptionIndexedSearchCommunityBusinessTransaction : BusinessTransaction
    {
        public EventSubscriptionIndexedSearchCommunityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EventSubscriptionIndexedSearchCommunity", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EventSubscriptionIndexedSearchCommunityBusinessTransactionInput Input { get; set; }

        public EventSubscriptionIndexedSearchCommunityBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
