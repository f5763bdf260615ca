// Stand-in for the product's own code: the EmailContentIndexedSearch business transaction: the management screens' search of e-mail contents (each criterion given narrows it, a page at a time).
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
            Output = new EmailContentIndexedSearchBusinessTransactionOuput { QueryResult = EmailContent.Repository.IndexedSearch(Input.QueryParameters ?? new EmailContentIndexedSearchQueryParameters()) };
        }
    }
}
