// Stand-in for the product's own code: the EventSubscriptionActivate business transaction: sets the subscriptions active in one database transaction; an unknown id is refused.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    public class EventSubscriptionActivateBusinessTransaction : BusinessTransaction
    {
        public EventSubscriptionActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EventSubscriptionActivate", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EventSubscriptionActivateBusinessTransactionInput Input { get; set; }

        public EventSubscriptionActivateBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // Every id is written inside one TransactionScope opened with Required, so the call
            // joins a caller's ambient transaction if there is one and starts its own otherwise.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                // A null list is skipped and the scope still completes with no writes; a duplicate
                // id is just written Active twice.
                if (Input.EventSubscriptionsToActivate != null)
                    foreach (long id in Input.EventSubscriptionsToActivate)
                        EventSubscription.Repository.SetActivationState(id, BaseStateEnum.Active);
                // If any write throws, Complete is never reached and disposing the scope rolls
                // back the ids already set in this call.
                scope.Complete();
            }
            Output = new EventSubscriptionActivateBusinessTransactionOuput();
        }
    }
}
