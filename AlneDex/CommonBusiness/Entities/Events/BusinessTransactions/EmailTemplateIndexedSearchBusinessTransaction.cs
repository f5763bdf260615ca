// Stand-in for the product's own code: the EmailTemplateIndexedSearch business transaction: the management screens' search of e-mail templates (each criterion given narrows it, a page at a time).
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
            Output = new EmailTemplateIndexedSearchBusinessTransactionOuput { QueryResult = EmailTemplate.Repository.IndexedSearch(Input.QueryParameters ?? new EmailTemplateIndexedSearchQueryParameters()) };
        }
    }
}
