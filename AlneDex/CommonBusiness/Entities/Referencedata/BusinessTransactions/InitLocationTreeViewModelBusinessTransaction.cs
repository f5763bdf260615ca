// Stand-in for the product's own code: the InitLocationTreeViewModel business transaction: the location tree screen's model; nothing is selected until the screen asks.
namespace AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    public class InitLocationTreeViewModelBusinessTransaction : BusinessTransaction
    {
        public InitLocationTreeViewModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitLocationTreeViewModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitLocationTreeViewModelBusinessTransactionInput Input { get; set; }

        public InitLocationTreeViewModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            Output = new InitLocationTreeViewModelBusinessTransactionOuput { SelectedLocations = new CustomList<string>() };
        }
    }
}
