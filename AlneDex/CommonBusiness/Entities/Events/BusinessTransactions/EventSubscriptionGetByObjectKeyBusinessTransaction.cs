// Stand-in for the product's own code: the EventSubscriptionGetByObjectKey business transaction: the subscriptions related to an object (by its key).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EventSubscriptionGetByObjectKeyBusinessTransaction : BusinessTransaction
    {
        public EventSubscriptionGetByObjectKeyBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EventSubscriptionGetByObjectKey", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EventSubscriptionGetByObjectKeyBusinessTransactionInput Input { get; set; }

        public EventSubscriptionGetByObjectKeyBusinessTransactionOuput Output { get; private set; }

        /// <summary>
        /// The lookup is read-only and opens no TransactionScope; Input must be set beforehand
        /// because its key is read directly.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // The key goes to the repository unchanged and the returned list is stored as it
            // comes; finding no match is not treated as an error here, unlike the catalog lookup
            // by UID.
            Output = new EventSubscriptionGetByObjectKeyBusinessTransactionOuput { QueryResult = EventSubscription.Repository.GetByObjectKey(Input.RelatedToObjectKey) };
        }
    }
}
