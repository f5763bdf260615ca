// Stand-in for the product's own code: the InitCategoryTreeViewModel business transaction: the category tree screen's model; nothing is preselected or filtered until the screen asks.
namespace AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Builds the category tree screen's starting model without reading any data: nothing is
    /// selected, no filter applies, and there are no further results.
    /// </summary>
    public class InitCategoryTreeViewModelBusinessTransaction : BusinessTransaction
    {
        public InitCategoryTreeViewModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitCategoryTreeViewModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitCategoryTreeViewModelBusinessTransactionInput Input { get; set; }

        public InitCategoryTreeViewModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // The two selection lists are created empty rather than left null, so codes can be
            // added to them directly. Every other output member, including the display codes and
            // the filters, stays null.
            Output = new InitCategoryTreeViewModelBusinessTransactionOuput
            {
                SelectedCategories = new CustomList<string>(),
                SelectedSupplementaryCategories = new CustomList<string>(),
                IsFiltered = false,
                HasMoreResults = false,
            };
        }
    }
}
