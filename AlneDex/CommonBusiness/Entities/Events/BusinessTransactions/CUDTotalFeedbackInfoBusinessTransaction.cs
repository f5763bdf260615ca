// Stand-in for the product's own code: the CUDTotalFeedbackInfo business transaction: TODO
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class CUDTotalFeedbackInfoBusinessTransaction : BusinessTransaction
    {
        public CUDTotalFeedbackInfoBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDTotalFeedbackInfo", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public CUDTotalFeedbackInfoBusinessTransactionInput Input { get; set; }

        public CUDTotalFeedbackInfoBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
