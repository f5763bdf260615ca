// Stand-in for the product's own code: the InitObjectContextManagementBulkActionModel business transaction: the bulk action screen's first model of meta object contexts: its search criteria, no result and none chosen; nothing is searched until the screen asks.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitObjectContextManagementBulkActionModelBusinessTransaction : BusinessTransaction
    {
        public InitObjectContextManagementBulkActionModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitObjectContextManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitObjectContextManagementBulkActionModelBusinessTransactionInput Input { get; set; }

        public InitObjectContextManagementBulkActionModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            Output = new InitObjectContextManagementBulkActionModelBusinessTransactionOuput
            {
                SearchCriteria = Input.InitialSearchParameters ?? new MetaObjectContextSearchQueryParameters(),
                MatchingResult = new CustomList<MetaObjectContextSearchQueryResultSet>(),
                SearchExecuted = false,
                PageNumber = 1,
                MetaObjectContextsSelected = new CustomList<long>(),
            };
        }
    }
}
