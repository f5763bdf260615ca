// Stand-in for the product's own code: the GetEventsBySourceIdentifier business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetEventsBySourceIdentifierBusinessTransaction : BusinessTransaction
    {
        public GetEventsBySourceIdentifierBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetEventsBySourceIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetEventsBySourceIdentifierBusinessTransactionInput Input { get; set; }

        public GetEventsBySourceIdentifierBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
