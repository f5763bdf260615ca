// Stand-in for the product's own code: the CategorizationItemGetById business transaction: one categorization item with its sub-items; an unknown id is refused.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Looks up one categorization item by Input.Id and puts it in Output.QueryResult; an id with
    /// no item raises KeyNotFoundException.
    /// </summary>
    public class CategorizationItemGetByIdBusinessTransaction : BusinessTransaction
    {
        public CategorizationItemGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CategorizationItemGetById", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        /// <summary>
        /// ExecuteInternal reads Input.Id without checking Input, so Input must be set before the
        /// transaction runs.
        /// </summary>
        public CategorizationItemGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Stays null when the lookup throws, because it is assigned only after the check.
        /// </summary>
        public CategorizationItemGetByIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            CategorizationItem found = CategorizationItem.Repository.GetById(Input.Id);
            // A null from GetById is taken as a missing item; for Id 7 the message is
            // "Categorization item 7 does not exist."
            if (found == null)
                throw new KeyNotFoundException("Categorization item " + Input.Id + " does not exist.");
            Output = new CategorizationItemGetByIdBusinessTransactionOuput { QueryResult = found };
        }
    }
}
