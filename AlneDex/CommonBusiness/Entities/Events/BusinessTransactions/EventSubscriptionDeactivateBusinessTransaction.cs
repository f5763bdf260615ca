// Stand-in for the product's own code: the EventSubscriptionDeactivate business transaction: TODO
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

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
            throw new NotImplementedException();
        }
    }
}
