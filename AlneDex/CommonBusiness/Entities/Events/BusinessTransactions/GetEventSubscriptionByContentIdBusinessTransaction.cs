// Stand-in for the product's own code: the GetEventSubscriptionByContentId business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetEventSubscriptionByContentIdBusinessTransaction : BusinessTransaction
    {
        public GetEventSubscriptionByContentIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetEventSubscriptionByContentId", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetEventSubscriptionByContentIdBusinessTransactionInput Input { get; set; }

        public GetEventSubscriptionByContentIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
