// Stand-in for the product's own code: the GetComplexCategorizationItemsFromCategorizationId business transaction: the complex items of a categorization, from StartIdx to EndIdx (0-based, inclusive) when given.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Lists the complex items of one categorization, sub-items included, as short views,
    /// optionally cut to a 0-based inclusive index range.
    /// </summary>
    public class GetComplexCategorizationItemsFromCategorizationIdBusinessTransaction : BusinessTransaction
    {
        public GetComplexCategorizationItemsFromCategorizationIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetComplexCategorizationItemsFromCategorizationId", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetComplexCategorizationItemsFromCategorizationIdBusinessTransactionInput Input { get; set; }

        public GetComplexCategorizationItemsFromCategorizationIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // Load flattens the tree, putting each item before its sub-items, and throws
            // KeyNotFoundException for an unknown id. Of then keeps the Complex items and slices
            // them. With 5 complex items, StartIdx 1 and EndIdx 2 give indexes 1 and 2 with
            // HasMoreEntities true. EndIdx 10 is clamped to 4, giving 1 to 4 with HasMoreEntities
            // false.
            Output = new GetComplexCategorizationItemsFromCategorizationIdBusinessTransactionOuput
            {
                QueryResult = CategorizationItemViews.Of(CategorizationItemViews.Load(Input.CategoryId), CategorizationItemTypeEnum.Complex, Input.StartIdx, Input.EndIdx),
            };
        }
    }
}
