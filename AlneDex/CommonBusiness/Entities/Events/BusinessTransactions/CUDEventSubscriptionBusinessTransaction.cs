// Stand-in for the product's own code: the CUDEventSubscription business transaction: TODO
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class CUDEventSubscriptionBusinessTransaction : BusinessTransaction
    {
        public CUDEventSubscriptionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDEventSubscription", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public CUDEventSubscriptionBusinessTransactionInput Input { get; set; }

        public CUDEventSubscriptionBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
