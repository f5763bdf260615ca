// Stand-in for the product's own code: the EmailTemplateIndexedSearch business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EmailTemplateIndexedSearchBusinessTransaction : BusinessTransaction
    {
        public EmailTemplateIndexedSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailTemplateIndexedSearch", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailTemplateIndexedSearchBusinessTransactionInput Input { get; set; }

        public EmailTemplateIndexedSearchBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
