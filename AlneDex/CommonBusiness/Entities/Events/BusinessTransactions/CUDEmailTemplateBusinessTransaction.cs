// Stand-in for the product's own code: the CUDEmailTemplate business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class CUDEmailTemplateBusinessTransaction : BusinessTransaction
    {
        public CUDEmailTemplateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CUDEmailTemplate", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public CUDEmailTemplateBusinessTransactionInput Input { get; set; }

        public CUDEmailTemplateBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
