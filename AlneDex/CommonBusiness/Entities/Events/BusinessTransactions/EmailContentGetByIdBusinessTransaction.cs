// Stand-in for the product's own code: the EmailContentGetById business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EmailContentGetByIdBusinessTransaction : BusinessTransaction
    {
        public EmailContentGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailContentGetById", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailContentGetByIdBusinessTransactionInput Input { get; set; }

        public EmailContentGetByIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
