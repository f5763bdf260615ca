// Stand-in for the product's own code: the InitEventSubscriptionEditModel business transaction: TODO
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitEventSubscriptionEditModelBusinessTransaction : BusinessTransaction
    {
        public InitEventSubscriptionEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitEventSubscriptionEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitEventSubscriptionEditModelBusinessTransactionInput Input { get; set; }

        public InitEventSubscriptionEditModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
