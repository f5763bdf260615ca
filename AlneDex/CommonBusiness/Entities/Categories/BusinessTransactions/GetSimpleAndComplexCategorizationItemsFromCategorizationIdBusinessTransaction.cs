// Stand-in for the product's own code: the GetSimpleAndComplexCategorizationItemsFromCategorizationId business transaction: every item of a categorization (simple and complex) in its short view.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Lists every item of one categorization, top-level and nested and of any kind, as short views
    /// in depth-first order, with each item directly before its sub-items.
    /// </summary>
    public class GetSimpleAndComplexCategorizationItemsFromCategorizationIdBusinessTransaction : BusinessTransaction
    {
        public GetSimpleAndComplexCategorizationItemsFromCategorizationIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetSimpleAndComplexCategorizationItemsFromCategorizationId", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetSimpleAndComplexCategorizationItemsFromCategorizationIdBusinessTransactionInput Input { get; set; }

        public GetSimpleAndComplexCategorizationItemsFromCategorizationIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // With no type, start or end, Of keeps the whole flattened list, so HasMoreEntities is
            // always false. An empty categorization gives an empty list: last is -1, and -1 < -1
            // is false. An unknown id throws KeyNotFoundException from Load.
            Output = new GetSimpleAndComplexCategorizationItemsFromCategorizationIdBusinessTransactionOuput
            {
                QueryResult = CategorizationItemViews.Of(CategorizationItemViews.Load(Input.CategoryId), null, null, null),
            };
        }
    }
}
