// Stand-in for the product's own code: the GetEventsByBoxAddress business transaction: the events of an event box (by its address) with their child events: of a company, of the user or of others, without one kind of event; a page at a time.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetEventsByBoxAddressBusinessTransaction : BusinessTransaction
    {
        public GetEventsByBoxAddressBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetEventsByBoxAddress", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetEventsByBoxAddressBusinessTransactionInput Input { get; set; }

        public GetEventsByBoxAddressBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            Output = new GetEventsByBoxAddressBusinessTransactionOuput { QueryResult = BusinessEvent.Repository.GetByBoxAddress(Input.QueryParameters) };
        }
    }
}
