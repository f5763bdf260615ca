// Stand-in for the product's own code: the EventSubscriptionIndexedSearch business transaction: the management screens' search of event subscriptions (each criterion given narrows it, a page at a time).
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
            Output = new EventSubscriptionIndexedSearchBusinessTransactionOuput { QueryResult = EventSubscription.Repository.IndexedSearch(Input.QueryParameters ?? new EventSubscriptionIndexedSearchQueryParameters()) };
        }
    }
}
