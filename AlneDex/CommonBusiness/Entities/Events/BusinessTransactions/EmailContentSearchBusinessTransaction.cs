// Stand-in for the product's own code: the EmailContentSearch business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EmailContentSearchBusinessTransaction : BusinessTransaction
    {
        public EmailContentSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailContentSearch", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailContentSearchBusinessTransactionInput Input { get; set; }

        public EmailContentSearchBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
