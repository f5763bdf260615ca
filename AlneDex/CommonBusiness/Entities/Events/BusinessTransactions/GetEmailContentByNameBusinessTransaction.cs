// Stand-in for the product's own code: the GetEmailContentByName business transaction: the e-mail content stored under a name (none when there is no such content).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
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
            Output = new GetEmailContentByNameBusinessTransactionOuput { QueryResult = EmailContent.Repository.GetByName(Input.EmailContentName) };
        }
    }
}
