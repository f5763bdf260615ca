// Stand-in for the product's own code: the CUDCategorization business transaction: creates, updates and deletes categorizations (with their items) in one database transaction.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Applies a batch of categorization deletions, creations and updates inside one
    /// TransactionScope and lists the saved creations and updates in Output.
    /// </summary>
    public class CUDCategorizationBusinessTransaction : BusinessTransaction
    {
        public CUDCategorizationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDCategorization", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        /// <summary>
        /// ExecuteInternal reads this without a null check, so it must be set first; a null list
        /// inside it skips that step.
        /// </summary>
        public CUDCategorizationBusinessTransactionInput Input { get; set; }

        public CUDCategorizationBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            Output = new CUDCategorizationBusinessTransactionOuput { CreatedEntities = new CustomList<Categorization>(), UpdatedEntities = new CustomList<Categorization>() };
            // Required joins a transaction already open on the calling thread, or else starts one.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                // Deletes run before creates and updates.
                if (Input.EntitiesToDelete != null)
                    foreach (long id in Input.EntitiesToDelete)
                        Categorization.Repository.Delete(id);
                if (Input.EntitiesToCreate != null)
                    foreach (Categorization ent in Input.EntitiesToCreate)
                    {
                        // The flag comes from the list, not the entity's own state: anything in
                        // EntitiesToCreate is marked new, anything in EntitiesToUpdate is marked
                        // old.
                        ent.MarkNew();
                        Categorization.Repository.Save(ent);
                        Output.CreatedEntities.Add(ent);
                    }
                if (Input.EntitiesToUpdate != null)
                    foreach (Categorization ent in Input.EntitiesToUpdate)
                    {
                        ent.MarkOld();
                        Categorization.Repository.Save(ent);
                        Output.UpdatedEntities.Add(ent);
                    }
                // Reached only if no call above threw; leaving the block without Complete rolls
                // back every delete and save.
                scope.Complete();
            }
        }
    }
}
