// Stand-in for the product's own code: the CUDDateEventConfiguration business transaction: creates, updates and deletes date event configurations in one database transaction.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Applies a batch of deletes, creates and updates of DateEventConfiguration records as one
    /// unit. Input must be set before execution, because ExecuteInternal reads it without a null
    /// check.
    /// </summary>
    public class CUDDateEventConfigurationBusinessTransaction : BusinessTransaction
    {
        public CUDDateEventConfigurationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDDateEventConfiguration", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public CUDDateEventConfigurationBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// This is null until ExecuteInternal runs, and each run replaces it.
        /// </summary>
        public CUDDateEventConfigurationBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // Both result lists exist before any work starts, so an input with nothing to do still
            // returns empty, non-null lists.
            Output = new CUDDateEventConfigurationBusinessTransactionOuput { CreatedEntities = new CustomList<DateEventConfiguration>(), UpdatedEntities = new CustomList<DateEventConfiguration>() };
            // Required joins an ambient transaction if there is one, otherwise it starts a new
            // one. If any step throws, Complete is skipped and disposing the scope leaves every
            // change uncommitted.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                // Deletes run first. A null list skips this step.
                if (Input.EntitiesToDelete != null)
                    foreach (long id in Input.EntitiesToDelete)
                        DateEventConfiguration.Repository.Delete(id);
                if (Input.EntitiesToCreate != null)
                    foreach (DateEventConfiguration ent in Input.EntitiesToCreate)
                    {
                        // Each create is marked new whatever state it arrived in, then saved and
                        // reported back as the same instance.
                        ent.MarkNew();
                        DateEventConfiguration.Repository.Save(ent);
                        Output.CreatedEntities.Add(ent);
                    }
                if (Input.EntitiesToUpdate != null)
                    foreach (DateEventConfiguration ent in Input.EntitiesToUpdate)
                    {
                        // Updates are marked old before saving, whatever state they arrived in.
                        ent.MarkOld();
                        DateEventConfiguration.Repository.Save(ent);
                        Output.UpdatedEntities.Add(ent);
                    }
                // If a step throws before this line, Output still lists the entities handled up to
                // that point, but none of their saves is committed.
                scope.Complete();
            }
        }
    }
}
