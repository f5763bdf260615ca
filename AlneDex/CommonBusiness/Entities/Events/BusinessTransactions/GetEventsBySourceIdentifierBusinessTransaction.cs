// Stand-in for the product's own code: the GetEventsBySourceIdentifier business transaction: TODO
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
