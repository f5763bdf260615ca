// Stand-in for the product's own code: the InitCategorizationEditModel business transaction: the categorization edit screen's model: the stored categorization, or a new one of the given system and catalog version.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Builds the edit screen's model. With CategorizationId it loads that categorization. Without
    /// it, it makes a new, unsaved one of the given system and catalog version with an empty item
    /// list.
    /// </summary>
    public class InitCategorizationEditModelBusinessTransaction : BusinessTransaction
    {
        public InitCategorizationEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitCategorizationEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitCategorizationEditModelBusinessTransactionInput Input { get; set; }

        public InitCategorizationEditModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            Categorization current;
            if (Input.CategorizationId.HasValue)
            {
                // An id that matches nothing throws KeyNotFoundException rather than falling back
                // to a new categorization.
                current = Categorization.Repository.GetById(Input.CategorizationId.Value);
                if (current == null)
                    throw new KeyNotFoundException("Categorization " + Input.CategorizationId.Value + " does not exist.");
            }
            else
            {
                // Items starts as an empty list, not null, so items can be added to it directly.
                // Nothing is saved here.
                current = new Categorization { MetaModelUniqueName = Input.CategorizationSystemUniqueName, CatalogVersion = Input.CategorizationCatalogVersion, Items = new EntityList<CategorizationItem>() };
            }
            // For a loaded categorization the stored system name wins, and the input name is used
            // only when the stored one is null. The catalog version always comes from the
            // categorization, so the input version only counts for a new one.
            Output = new InitCategorizationEditModelBusinessTransactionOuput
            {
                CurrentCat = current,
                CategorizationSystemUniqueName = current.MetaModelUniqueName ?? Input.CategorizationSystemUniqueName,
                CategorizationCatalogVersion = current.CatalogVersion,
            };
        }
    }
}
