// Stand-in for the product's own code: the CategorizationItemGetAll business transaction: every stored categorization item.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Returns every stored categorization item, as CategorizationItem.Repository.GetAll yields it,
    /// in Output.QueryResult.
    /// </summary>
    public class CategorizationItemGetAllBusinessTransaction : BusinessTransaction
    {
        public CategorizationItemGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CategorizationItemGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public CategorizationItemGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Private setter: only ExecuteInternal assigns it, so callers read null until the
        /// transaction has run.
        /// </summary>
        public CategorizationItemGetAllBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // The read opens no TransactionScope and applies no filter or paging, so the whole set
            // of items is returned in a single list.
            Output = new CategorizationItemGetAllBusinessTransactionOuput { QueryResult = CategorizationItem.Repository.GetAll() };
        }
    }
}
