// Stand-in for the product's own code: the CategorizationGetAll business transaction: every stored categorization with its items.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Returns every stored categorization, as the repository's GetAll yields it, in
    /// Output.QueryResult.
    /// </summary>
    public class CategorizationGetAllBusinessTransaction : BusinessTransaction
    {
        public CategorizationGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CategorizationGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public CategorizationGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Set only by ExecuteInternal, so it is null until the transaction has run.
        /// </summary>
        public CategorizationGetAllBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // No TransactionScope is opened here, unlike the create-update-delete transactions,
            // and no filter or paging is applied: the whole list goes out in one result.
            Output = new CategorizationGetAllBusinessTransactionOuput { QueryResult = Categorization.Repository.GetAll() };
        }
    }
}
