// Stand-in for the product's own code: the GetEventCatalogByText business transaction: the events of the catalog whose identifier, name or description holds the text (every event without a text), a page at a time.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetEventCatalogByTextBusinessTransaction : BusinessTransaction
    {
        public GetEventCatalogByTextBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetEventCatalogByText", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetEventCatalogByTextBusinessTransactionInput Input { get; set; }

        public GetEventCatalogByTextBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            GetEventCatalogByTextQueryParameters p = Input.QueryParameters ?? new GetEventCatalogByTextQueryParameters();
            Output = new GetEventCatalogByTextBusinessTransactionOuput { QueryResult = EventCatalog.Repository.GetByText(p.InputString, p.StartIdx, p.EndIdx, p.OrderParam) };
        }
    }
}
