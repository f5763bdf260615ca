// Stand-in for the product's own code: the GetEventSubscriptionByContentId business transaction: the event subscriptions that send an e-mail content.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    /// <summary>
    /// Finds the event subscriptions that use one e-mail content by passing the input's ContentId
    /// to the subscription repository.
    /// </summary>
    public class GetEventSubscriptionByContentIdBusinessTransaction : BusinessTransaction
    {
        public GetEventSubscriptionByContentIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetEventSubscriptionByContentId", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        /// <summary>
        /// Required before execution: ExecuteInternal dereferences it without a null check.
        /// </summary>
        public GetEventSubscriptionByContentIdBusinessTransactionInput Input { get; set; }

        public GetEventSubscriptionByContentIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // ContentId, declared on the input's base class as a plain long, is 0 when left unset,
            // and that 0 goes to GetByEmailContentId unchanged.
            Output = new GetEventSubscriptionByContentIdBusinessTransactionOuput { QueryResult = EventSubscription.Repository.GetByEmailContentId(Input.ContentId) };
        }
    }
}
