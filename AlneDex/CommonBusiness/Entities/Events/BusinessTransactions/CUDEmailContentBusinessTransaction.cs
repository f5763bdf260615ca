// Stand-in for the product's own code: the CUDEmailContent business transaction: creates, updates and deletes e-mail contents (with their texts in each language) in one database transaction.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Deletes, creates and updates EmailContent records inside one transaction scope, in that
    /// fixed order. Input must be assigned first, because ExecuteInternal reads it without a null
    /// check.
    /// </summary>
    public class CUDEmailContentBusinessTransaction : BusinessTransaction
    {
        public CUDEmailContentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDEmailContent", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        /// <summary>
        /// This must be set before execution. A null Input throws at the first list check.
        /// </summary>
        public CUDEmailContentBusinessTransactionInput Input { get; set; }

        public CUDEmailContentBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // The result lists are created empty up front. Callers therefore get non-null lists
            // even when every input list is null or empty.
            Output = new CUDEmailContentBusinessTransactionOuput { CreatedEntities = new CustomList<EmailContent>(), UpdatedEntities = new CustomList<EmailContent>() };
            // If any repository call throws, Complete is never called and the scope's disposal
            // leaves all deletes and saves uncommitted.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                // Deletes by id come first.
                if (Input.EntitiesToDelete != null)
                    foreach (long id in Input.EntitiesToDelete)
                        EmailContent.Repository.Delete(id);
                if (Input.EntitiesToCreate != null)
                    foreach (EmailContent ent in Input.EntitiesToCreate)
                    {
                        // MarkNew is applied before Save regardless of the entity's incoming
                        // state. The same instance is then added to CreatedEntities.
                        ent.MarkNew();
                        EmailContent.Repository.Save(ent);
                        Output.CreatedEntities.Add(ent);
                    }
                if (Input.EntitiesToUpdate != null)
                    foreach (EmailContent ent in Input.EntitiesToUpdate)
                    {
                        // MarkOld is applied before Save regardless of the entity's incoming
                        // state.
                        ent.MarkOld();
                        EmailContent.Repository.Save(ent);
                        Output.UpdatedEntities.Add(ent);
                    }
                // Commits only when every step succeeded.
                scope.Complete();
            }
        }
    }
}
