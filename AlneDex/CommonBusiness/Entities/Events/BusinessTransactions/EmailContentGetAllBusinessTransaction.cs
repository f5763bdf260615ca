// Stand-in for the product's own code: the EmailContentGetAll business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EmailContentGetAllBusinessTransaction : BusinessTransaction
    {
        public EmailContentGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailContentGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailContentGetAllBusinessTransactionInput Input { get; set; }

        public EmailContentGetAllBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
