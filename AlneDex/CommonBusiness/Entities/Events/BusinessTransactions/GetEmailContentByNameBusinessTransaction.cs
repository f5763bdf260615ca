// Stand-in for the product's own code: the GetEmailContentByName business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetEmailContentByNameBusinessTransaction : BusinessTransaction
    {
        public GetEmailContentByNameBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetEmailContentByName", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetEmailContentByNameBusinessTransactionInput Input { get; set; }

        public GetEmailContentByNameBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
