// Stand-in for the product's own code: the EventSubscriptionGetByObjectKey business transaction: TODO
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EventSubscriptionGetByObjectKeyBusinessTransaction : BusinessTransaction
    {
        public EventSubscriptionGetByObjectKeyBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EventSubscriptionGetByObjectKey", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EventSubscriptionGetByObjectKeyBusinessTransactionInput Input { get; set; }

        public EventSubscriptionGetByObjectKeyBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
