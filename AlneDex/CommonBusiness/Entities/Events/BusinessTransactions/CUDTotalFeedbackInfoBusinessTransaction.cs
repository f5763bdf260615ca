// Stand-in for the product's own code: the CUDTotalFeedbackInfo business transaction: creates, updates and deletes total feedback records in one database transaction.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Applies TotalFeedbackInfo deletes, creates and updates as one unit, in that order. Input
    /// must be assigned before execution.
    /// </summary>
    public class CUDTotalFeedbackInfoBusinessTransaction : BusinessTransaction
    {
        public CUDTotalFeedbackInfoBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDTotalFeedbackInfo", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public CUDTotalFeedbackInfoBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// This is null before execution and replaced on every run.
        /// </summary>
        public CUDTotalFeedbackInfoBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // Both result lists exist before any work starts. An empty or all-null request
            // therefore still returns empty lists.
            Output = new CUDTotalFeedbackInfoBusinessTransactionOuput { CreatedEntities = new CustomList<TotalFeedbackInfo>(), UpdatedEntities = new CustomList<TotalFeedbackInfo>() };
            // Required joins or starts a transaction. If any repository call throws, Complete is
            // never reached and disposal leaves the work uncommitted.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                // Deletes run first. For example, ids 3 and 7 are deleted before any entity is
                // saved.
                if (Input.EntitiesToDelete != null)
                    foreach (long id in Input.EntitiesToDelete)
                        TotalFeedbackInfo.Repository.Delete(id);
                if (Input.EntitiesToCreate != null)
                    foreach (TotalFeedbackInfo ent in Input.EntitiesToCreate)
                    {
                        // Marked new regardless of incoming state, saved, and then reported in
                        // CreatedEntities.
                        ent.MarkNew();
                        TotalFeedbackInfo.Repository.Save(ent);
                        Output.CreatedEntities.Add(ent);
                    }
                if (Input.EntitiesToUpdate != null)
                    foreach (TotalFeedbackInfo ent in Input.EntitiesToUpdate)
                    {
                        // Marked old regardless of incoming state, saved, and then reported in
                        // UpdatedEntities.
                        ent.MarkOld();
                        TotalFeedbackInfo.Repository.Save(ent);
                        Output.UpdatedEntities.Add(ent);
                    }
                // If an earlier step throws, Output keeps the entities processed so far, but none
                // of the changes is committed.
                scope.Complete();
            }
        }
    }
}
