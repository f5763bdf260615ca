// Stand-in for the product's own code: the GetEventCatalogByText business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetEventCatalogByTextBusinessTransaction : BusinessTransaction
    {
        public GetEventCatalogByTextBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetEventCatalogByText", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetEventCatalogByTextBusinessTransactionInput Input { get; set; }

        public GetEventCatalogByTextBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
