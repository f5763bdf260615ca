// Stand-in for the product's own code: the EventSubscriptionSearch business transaction: TODO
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
