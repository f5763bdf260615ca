// Stand-in for the product's own code: the DeleteAcquisitionCategoryItem business transaction: removes from the categorization NACategory the items whose category code is CategoryRef, and returns that categorization.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Removes from one categorization the top-level items whose category code equals CategoryRef,
    /// saves it, and returns it as the only element of QueryResult. Sub-items are not searched, so
    /// a matching code nested under another item stays.
    /// </summary>
    public class DeleteAcquisitionCategoryItemBusinessTransaction : BusinessTransaction
    {
        public DeleteAcquisitionCategoryItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("DeleteAcquisitionCategoryItem", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public DeleteAcquisitionCategoryItemBusinessTransactionInput Input { get; set; }

        public DeleteAcquisitionCategoryItemBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // A missing NACategory is refused before anything is read.
            if (!Input.NACategory.HasValue)
                throw new ArgumentException("NACategory (the categorization) is required.");
            Categorization categorization = Categorization.Repository.GetById(Input.NACategory.Value);
            if (categorization == null)
                throw new KeyNotFoundException("Categorization " + Input.NACategory.Value + " does not exist.");
            // String equality means a null CategoryRef matches items whose code is null. When
            // nothing matches, Items is unchanged and the categorization is still saved.
            foreach (CategorizationItem item in categorization.Items.FindAll(i => i.CategoryRefDataCode == Input.CategoryRef))
            {
                categorization.Items.Remove(item);
                // The item repository's SaveChildren deletes the ids listed in RemovedIds. Taking
                // the item out of Items alone only drops it in memory.
                categorization.Items.RemovedIds.Add(item.Id);
            }
            Categorization.Repository.Save(categorization);
            Output = new DeleteAcquisitionCategoryItemBusinessTransactionOuput { QueryResult = new CustomList<Categorization> { categorization } };
        }
    }
}
