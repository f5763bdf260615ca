// Stand-in for the product's own code: the InitResourceSearchViewModel business transaction: the resource search screen's model: every resource, the first page of them shown, none selected.
namespace AlneDex.CommonBusiness.Entities.Resources.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    public class InitResourceSearchViewModelBusinessTransaction : BusinessTransaction
    {
        /// <summary>The resources the search screen shows on a page.</summary>
        public const int PageSize = 10;

        public InitResourceSearchViewModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitResourceSearchViewModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitResourceSearchViewModelBusinessTransactionInput Input { get; set; }

        public InitResourceSearchViewModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            EntityList<Resource> all = Resource.Repository.GetAll();
            var page = new EntityList<Resource>(all.GetRange(0, Math.Min(PageSize, all.Count))) { HasMoreEntities = all.Count > PageSize };
            Output = new InitResourceSearchViewModelBusinessTransactionOuput
            {
                AllResources = all,
                Resources = page,
                SelectedResourceCodes = new CustomList<string>(),
                PageNumber = 1,
                StartIndex = 0,
                EndIndex = page.Count - 1,
            };
        }
    }
}
