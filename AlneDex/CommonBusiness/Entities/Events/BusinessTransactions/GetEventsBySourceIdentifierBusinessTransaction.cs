// Stand-in for the product's own code: the GetEventsBySourceIdentifier business transaction: the events of an event box (by its address) that one source raised (by its identifier), with their child events; a page at a time.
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
            Output = new GetEventsBySourceIdentifierBusinessTransactionOuput { QueryResult = BusinessEvent.Repository.GetBySourceIdentifier(Input.QueryParameters) };
        }
    }
}
