// Stand-in for the product's own code: the EventSubscriptionSearch business transaction: the advanced search of event subscriptions (all words, exact phrase, one or more words, words to exclude, and the criteria; a page at a time).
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
            Output = new EventSubscriptionSearchBusinessTransactionOuput { QueryResult = EventSubscription.Repository.Search(Input.QueryParameters ?? new EventSubscriptionSearchQueryParameters()) };
        }
    }
}
