// Stand-in for the product's own code: the ProcessEvents business transaction: not carried out in this build (its call fails with NotImplementedException): it picks the subscriptions that raised events fall under, but an EventRaised (and its data contract) carries no member any caller names, so there is nothing to match the subscriptions on.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class ProcessEventsBusinessTransaction : BusinessTransaction
    {
        public ProcessEventsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ProcessEvents", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public ProcessEventsBusinessTransactionInput Input { get; set; }

        public ProcessEventsBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
