// Stand-in for the product's own code: the CUDEventSubscription business transaction: creates, updates and deletes event subscriptions (with their owners and recipients) in one database transaction.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Deletes, creates and updates EventSubscription records in one transaction scope, in that
    /// order. ExecuteInternal reads Input with no null check, so Input must be set before
    /// execution.
    /// </summary>
    public class CUDEventSubscriptionBusinessTransaction : BusinessTransaction
    {
        public CUDEventSubscriptionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDEventSubscription", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public CUDEventSubscriptionBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// This is null until ExecuteInternal assigns it on each run.
        /// </summary>
        public CUDEventSubscriptionBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // Creating both lists first means the caller never sees null result lists, even for an
            // empty request.
            Output = new CUDEventSubscriptionBusinessTransactionOuput { CreatedEntities = new CustomList<EventSubscription>(), UpdatedEntities = new CustomList<EventSubscription>() };
            // Required joins an ambient transaction if one is active. A failure anywhere inside
            // leaves Complete uncalled, so nothing in the scope is committed.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                // Deletes by id run before any save. A null list skips them.
                if (Input.EntitiesToDelete != null)
                    foreach (long id in Input.EntitiesToDelete)
                        EventSubscription.Repository.Delete(id);
                if (Input.EntitiesToCreate != null)
                    foreach (EventSubscription ent in Input.EntitiesToCreate)
                    {
                        // Marked new whatever state it arrived in, then saved. The same instance
                        // goes into CreatedEntities.
                        ent.MarkNew();
                        EventSubscription.Repository.Save(ent);
                        Output.CreatedEntities.Add(ent);
                    }
                if (Input.EntitiesToUpdate != null)
                    foreach (EventSubscription ent in Input.EntitiesToUpdate)
                    {
                        // Marked old whatever state it arrived in, then saved and listed in
                        // UpdatedEntities.
                        ent.MarkOld();
                        EventSubscription.Repository.Save(ent);
                        Output.UpdatedEntities.Add(ent);
                    }
                // This line is reached only if every delete and save returned without throwing.
                scope.Complete();
            }
        }
    }
}
