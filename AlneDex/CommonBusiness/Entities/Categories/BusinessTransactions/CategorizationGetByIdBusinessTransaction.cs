// Stand-in for the product's own code: the CategorizationGetById business transaction: one categorization with its items; an unknown id is refused.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Loads one categorization by Input.Id into Output.QueryResult, and throws when none is found.
    /// </summary>
    public class CategorizationGetByIdBusinessTransaction : BusinessTransaction
    {
        public CategorizationGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CategorizationGetById", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        /// <summary>
        /// Must be set before the transaction runs, since ExecuteInternal reads Input.Id directly.
        /// </summary>
        public CategorizationGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Null until a lookup succeeds.
        /// </summary>
        public CategorizationGetByIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // A null result is taken to mean no categorization has that id.
            Categorization found = Categorization.Repository.GetById(Input.Id);
            // For Id 42 the exception message reads "Categorization 42 does not exist."
            if (found == null)
                throw new KeyNotFoundException("Categorization " + Input.Id + " does not exist.");
            // Reached only when the lookup found a categorization.
            Output = new CategorizationGetByIdBusinessTransactionOuput { QueryResult = found };
        }
    }
}
