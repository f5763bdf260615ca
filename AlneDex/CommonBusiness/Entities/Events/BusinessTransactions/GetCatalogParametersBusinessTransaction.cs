// Stand-in for the product's own code: the GetCatalogParameters business transaction: the visible parameters that an event of the catalog exposes (by its unique identifier), for the conditions of a subscription.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetCatalogParametersBusinessTransaction : BusinessTransaction
    {
        public GetCatalogParametersBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetCatalogParameters", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetCatalogParametersBusinessTransactionInput Input { get; set; }

        public GetCatalogParametersBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            Output = new GetCatalogParametersBusinessTransactionOuput { QueryResult = EventCatalog.Repository.GetVisibleParameters(Input.QueryParameters.CatalogUID) };
        }
    }
}
