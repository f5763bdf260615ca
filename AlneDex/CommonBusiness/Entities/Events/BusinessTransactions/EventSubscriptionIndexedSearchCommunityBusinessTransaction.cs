// Stand-in for the product's own code: the EventSubscriptionIndexedSearchCommunity business transaction: the community screens' search of event subscriptions (each criterion given narrows it, a page at a time).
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
            Output = new EventSubscriptionIndexedSearchCommunityBusinessTransactionOuput { QueryResult = EventSubscription.Repository.IndexedSearchCommunity(Input.QueryParameters ?? new EventSubscriptionIndexedSearchCommunityQueryParameters()) };
        }
    }
}
