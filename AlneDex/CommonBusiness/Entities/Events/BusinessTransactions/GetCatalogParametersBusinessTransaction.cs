// Stand-in for the product's own code: the GetCatalogParameters business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetCatalogParametersBusinessTransaction : BusinessTransaction
    {
        public GetCatalogParametersBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetCatalogParameters", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetCatalogParametersBusinessTransactionInput Input { get; set; }

        public GetCatalogParametersBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
