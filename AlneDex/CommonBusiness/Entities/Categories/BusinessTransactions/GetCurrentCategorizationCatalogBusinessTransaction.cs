// Stand-in for the product's own code: the GetCurrentCategorizationCatalog business transaction: the active catalog of a categorization system (null when it has none).
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Returns the active catalog with the highest catalog version for the system named by
    /// MetaModelUniqueName. QueryResult is null when that system has no active catalog.
    /// </summary>
    public class GetCurrentCategorizationCatalogBusinessTransaction : BusinessTransaction
    {
        public GetCurrentCategorizationCatalogBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetCurrentCategorizationCatalog", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetCurrentCategorizationCatalogBusinessTransactionInput Input { get; set; }

        public GetCurrentCategorizationCatalogBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // The name goes to the repository as given. A null name is sent as the empty string,
            // so it only finds catalogs stored under an empty name.
            Output = new GetCurrentCategorizationCatalogBusinessTransactionOuput { QueryResult = CategorizationCatalog.Repository.GetCurrent(Input.MetaModelUniqueName) };
        }
    }
}
