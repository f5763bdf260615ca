// Stand-in for the product's own code: the InitObjectContextManagementModel business transaction: the management screen's first model of meta object contexts: its search criteria, no result; nothing is searched until the screen asks.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitObjectContextManagementModelBusinessTransaction : BusinessTransaction
    {
        public InitObjectContextManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitObjectContextManagementModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitObjectContextManagementModelBusinessTransactionInput Input { get; set; }

        public InitObjectContextManagementModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            Output = new InitObjectContextManagementModelBusinessTransactionOuput
            {
                SearchCriteria = Input.InitialSearchParameters ?? new MetaObjectContextSearchQueryParameters(),
                MatchingResult = new CustomList<MetaObjectContextSearchQueryResultSet>(),
                SearchExecuted = false,
                PageNumber = 1,
            };
        }
    }
}
