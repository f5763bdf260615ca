// Stand-in for the product's own code: the CUDEmailContent business transaction: TODO
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class CUDEmailContentBusinessTransaction : BusinessTransaction
    {
        public CUDEmailContentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDEmailContent", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public CUDEmailContentBusinessTransactionInput Input { get; set; }

        public CUDEmailContentBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
