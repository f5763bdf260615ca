// Stand-in for the product's own code: the ProcessTimestampEvent business transaction: not carried out in this build (its call fails with NotImplementedException): its token comes from a time-stamping authority (ProviderName), an outside service that neither the first commit nor this build holds a client for.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class ProcessTimestampEventBusinessTransaction : BusinessTransaction
    {
        public ProcessTimestampEventBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ProcessTimestampEvent", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public ProcessTimestampEventBusinessTransactionInput Input { get; set; }

        public ProcessTimestampEventBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
