// Stand-in for the product's own code: the EmailContentIndexedSearch business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EmailContentIndexedSearchBusinessTransaction : BusinessTransaction
    {
        public EmailContentIndexedSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailContentIndexedSearch", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailContentIndexedSearchBusinessTransactionInput Input { get; set; }

        public EmailContentIndexedSearchBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
