// Stand-in for the product's own code: the EventSubscriptionActivate business transaction: TODO
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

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
            throw new NotImplementedException();
        }
    }
}
