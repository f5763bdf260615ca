// Stand-in for the product's own code: the output of the InitCategorizationEditModel business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// The edit screen's model. InitCategorizationEditModel fills only CurrentCat,
    /// CategorizationSystemUniqueName and CategorizationCatalogVersion. Every other member is
    /// nullable or a reference and starts null.
    /// </summary>
    [Serializable]
    public class InitCategorizationEditModelBusinessTransactionOuput : BusinessTransactionOutput
    {
        /// <summary>
        /// Either the categorization read by id, or a new one built from the input that has not
        /// been stored.
        /// </summary>
        public Categorization CurrentCat { get; set; }

        /// <summary>
        /// Equals CurrentCat's system name, or the input name when the loaded categorization has
        /// none.
        /// </summary>
        public string CategorizationSystemUniqueName { get; set; }

        public string Title { get; set; }

        public LoadCategoriesAsyncStateEnum? LoadAsyncCategoryDescriptionFromCache { get; set; }

        public CustomList<KeyValuePair<long, string>> FoundCategories { get; set; }

        public CategorizationItem ItemInEdition { get; set; }

        public long? ParentItemId { get; set; }

        public int? SelectedIndex { get; set; }

        public int? CategorySelectionRule { get; set; }

        public CategorizationItem SelectedCategory { get; set; }

        public string AlertMainCategoryCodeChanged { get; set; }

        public long? BuyerDossierId { get; set; }

        public bool? AnnualPurchasingPlanProcedureValidation { get; set; }

        public int? PlanedAcquisitionCount { get; set; }

        public bool? SaveCategoryBuyerDossier { get; set; }

        public bool? MustFillFromDatabase { get; set; }

        /// <summary>
        /// StartIndex, EndIndex and PageNumber are not set by InitCategorizationEditModel, so they
        /// are null after it.
        /// </summary>
        public int? StartIndex { get; set; }

        public int? EndIndex { get; set; }

        public int? PageNumber { get; set; }

        public CustomList<CategorizationItem> CategorizationItemsToAdd { get; set; }

        public CustomList<KeyValuePair<long, long>> CategorizationItemIdsToRemove { get; set; }

        /// <summary>
        /// Copied from CurrentCat, so for a loaded categorization it is the stored version, not the
        /// one given in the input.
        /// </summary>
        public int? CategorizationCatalogVersion { get; set; }
    }
}
