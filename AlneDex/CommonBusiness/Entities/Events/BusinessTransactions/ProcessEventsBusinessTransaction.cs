// Stand-in for the product's own code: the ProcessEvents business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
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
