// Stand-in for the product's own code: the CUDCategorizationItem business transaction: creates, updates and deletes categorization items in one database transaction.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Applies a batch of categorization item deletions, creations and updates in one
    /// TransactionScope, reporting the saved creations and updates in Output.
    /// </summary>
    public class CUDCategorizationItemBusinessTransaction : BusinessTransaction
    {
        public CUDCategorizationItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDCategorizationItem", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        /// <summary>
        /// Must be set before ExecuteInternal runs, which dereferences it directly; each of its
        /// lists may be null, and a null list is skipped like an empty one.
        /// </summary>
        public CUDCategorizationItemBusinessTransactionInput Input { get; set; }

        public CUDCategorizationItemBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            Output = new CUDCategorizationItemBusinessTransactionOuput { CreatedEntities = new CustomList<CategorizationItem>(), UpdatedEntities = new CustomList<CategorizationItem>() };
            // With Required the scope joins an ambient transaction if the caller has one,
            // otherwise it starts its own.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                if (Input.EntitiesToDelete != null)
                    foreach (long id in Input.EntitiesToDelete)
                        CategorizationItem.Repository.Delete(id);
                if (Input.EntitiesToCreate != null)
                    foreach (CategorizationItem ent in Input.EntitiesToCreate)
                    {
                        // MarkNew here and MarkOld below are chosen by the input list the entity
                        // arrived in, whatever state it carried.
                        ent.MarkNew();
                        CategorizationItem.Repository.Save(ent);
                        Output.CreatedEntities.Add(ent);
                    }
                if (Input.EntitiesToUpdate != null)
                    foreach (CategorizationItem ent in Input.EntitiesToUpdate)
                    {
                        ent.MarkOld();
                        CategorizationItem.Repository.Save(ent);
                        Output.UpdatedEntities.Add(ent);
                    }
                // Without this call, disposing the scope rolls the batch back, so any exception
                // from Delete or Save undoes the whole batch.
                scope.Complete();
            }
        }
    }
}
