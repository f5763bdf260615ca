// Stand-in for the product's own code: the EmailContentSearch business transaction: the plain search of e-mail contents (each criterion given narrows it, a page at a time).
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
            Output = new EmailContentSearchBusinessTransactionOuput { QueryResult = EmailContent.Repository.Search(Input.QueryParameters ?? new EmailContentSearchQueryParameters()) };
        }
    }
}
