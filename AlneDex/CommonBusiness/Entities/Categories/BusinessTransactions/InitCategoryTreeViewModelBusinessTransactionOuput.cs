// Stand-in for the product's own code: the output of the InitCategoryTreeViewModel business transaction, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// The category tree screen's model. After InitCategoryTreeViewModel, only the two selection
    /// lists, IsFiltered and HasMoreResults hold values, and every other member is null.
    /// </summary>
    [Serializable]
    public class InitCategoryTreeViewModelBusinessTransactionOuput : BusinessTransactionOutput
    {
        public string CategoryTypeRefDataCodeToDisplay { get; set; }

        public string CategoryTypeRefDataNameToDisplay { get; set; }

        public int? CategorySelectionRuleToDisplay { get; set; }

        public string SecondaryCategoryTypeRefDataCodeToDisplay { get; set; }

        public string SecondaryCategoryTypeRefDataNameToDisplay { get; set; }

        public int? SecondaryCategorySelectionRuleToDisplay { get; set; }

        /// <summary>
        /// Empty, not null, after init, as is SelectedSupplementaryCategories.
        /// </summary>
        public CustomList<string> SelectedCategories { get; set; }

        public CustomList<string> SelectedSupplementaryCategories { get; set; }

        public string ExtraCallBackArgument { get; set; }

        public string HasMultiSelection { get; set; }

        public string FilterByCategoryTypeCode { get; set; }

        public string FilterByCategoryCode { get; set; }

        public string FilterByCategoryDescription { get; set; }

        /// <summary>
        /// False after init, while CodesFilter and the three FilterBy members stay null.
        /// </summary>
        public bool? IsFiltered { get; set; }

        public CustomList<string> CodesFilter { get; set; }

        /// <summary>
        /// False after init.
        /// </summary>
        public bool? HasMoreResults { get; set; }

        public int? CategorizationCatalogVersion { get; set; }

        public bool? IsIE { get; set; }
    }
}
