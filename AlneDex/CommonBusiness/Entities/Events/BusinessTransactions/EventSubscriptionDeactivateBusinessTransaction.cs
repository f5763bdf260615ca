// Stand-in for the product's own code: the EventSubscriptionDeactivate business transaction: sets the subscriptions inactive in one database transaction; an unknown id is refused.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    public class EventSubscriptionDeactivateBusinessTransaction : BusinessTransaction
    {
        public EventSubscriptionDeactivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EventSubscriptionDeactivate", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EventSubscriptionDeactivateBusinessTransactionInput Input { get; set; }

        public EventSubscriptionDeactivateBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // Deactivation works like activation but writes Inactive, under a Required
            // TransactionScope built from BaseEntity.DefaultTransactionOptions, so it enlists in
            // any ambient transaction.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                // With no list, nothing is written and the empty output is still returned; an
                // empty list behaves the same.
                if (Input.EventSubscriptionsToDeactivate != null)
                    foreach (long id in Input.EventSubscriptionsToDeactivate)
                        EventSubscription.Repository.SetActivationState(id, BaseStateEnum.Inactive);
                // A write that throws skips this call, so the scope aborts on dispose and no id of
                // the list stays Inactive.
                scope.Complete();
            }
            // Output is assigned only after the scope is disposed, so a run that throws leaves it
            // null.
            Output = new EventSubscriptionDeactivateBusinessTransactionOuput();
        }
    }
}
