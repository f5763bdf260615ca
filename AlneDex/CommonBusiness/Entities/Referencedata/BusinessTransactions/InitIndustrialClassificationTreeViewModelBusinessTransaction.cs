// Stand-in for the product's own code: the InitIndustrialClassificationTreeViewModel business transaction: the industrial classification tree screen's model; nothing is selected until the screen asks.
namespace AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Builds the industrial classification tree screen's starting model without reading Input or
    /// any stored data; the work is done in ExecuteInternal, which the base transaction is given to
    /// run.
    /// </summary>
    public class InitIndustrialClassificationTreeViewModelBusinessTransaction : BusinessTransaction
    {
        public InitIndustrialClassificationTreeViewModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitIndustrialClassificationTreeViewModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitIndustrialClassificationTreeViewModelBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Stays null until ExecuteInternal has run, and only this class can set it.
        /// </summary>
        public InitIndustrialClassificationTreeViewModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // Only the two lists are filled in, both empty; the display texts, selected codes,
            // multi-selection flag and ChildrenAutoSelection are left null.
            Output = new InitIndustrialClassificationTreeViewModelBusinessTransactionOuput
            {
                SelectedIndustrialClassifications = new CustomList<string>(),
                PreviouslySelectedCodesList = new CustomList<string>(),
            };
        }
    }
}
