// Stand-in for the product's own code: the InitEventSubscriptionManagementBulkActionModel business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitEventSubscriptionManagementBulkActionModelBusinessTransaction : BusinessTransaction
    {
        public InitEventSubscriptionManagementBulkActionModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitEventSubscriptionManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitEventSubscriptionManagementBulkActionModelBusinessTransactionInput Input { get; set; }

        public InitEventSubscriptionManagementBulkActionModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
