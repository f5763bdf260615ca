// Stand-in for the product's own code: the CUDEmailTemplate business transaction: creates, updates and deletes e-mail templates (with their HTML in each language) in one database transaction.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Runs an EmailTemplate batch as one transaction: deletes, then creates, then updates. Input
    /// must be set beforehand.
    /// </summary>
    public class CUDEmailTemplateBusinessTransaction : BusinessTransaction
    {
        public CUDEmailTemplateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDEmailTemplate", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public CUDEmailTemplateBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// This is set only by ExecuteInternal and stays null before the first run.
        /// </summary>
        public CUDEmailTemplateBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // Output is built before the scope opens. Empty input therefore yields two empty,
            // non-null lists.
            Output = new CUDEmailTemplateBusinessTransactionOuput { CreatedEntities = new CustomList<EmailTemplate>(), UpdatedEntities = new CustomList<EmailTemplate>() };
            // TransactionScopeOption.Required enlists in an existing ambient transaction, or
            // creates one when none exists.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                // Deletes run first. A null list is skipped, and an empty one does nothing.
                if (Input.EntitiesToDelete != null)
                    foreach (long id in Input.EntitiesToDelete)
                        EmailTemplate.Repository.Delete(id);
                if (Input.EntitiesToCreate != null)
                    foreach (EmailTemplate ent in Input.EntitiesToCreate)
                    {
                        // The entity is forced into the new state before Save, then returned in
                        // CreatedEntities as the same instance.
                        ent.MarkNew();
                        EmailTemplate.Repository.Save(ent);
                        Output.CreatedEntities.Add(ent);
                    }
                if (Input.EntitiesToUpdate != null)
                    foreach (EmailTemplate ent in Input.EntitiesToUpdate)
                    {
                        // The entity is forced into the old state before Save, then listed in
                        // UpdatedEntities.
                        ent.MarkOld();
                        EmailTemplate.Repository.Save(ent);
                        Output.UpdatedEntities.Add(ent);
                    }
                // An exception before this line skips it. Disposal then leaves every change in the
                // scope uncommitted, even though Output already lists the entities processed.
                scope.Complete();
            }
        }
    }
}
