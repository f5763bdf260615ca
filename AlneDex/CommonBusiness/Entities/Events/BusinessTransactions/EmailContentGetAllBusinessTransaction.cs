// Stand-in for the product's own code: the EmailContentGetAll business transaction: every e-mail content.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EmailContentGetAllBusinessTransaction : BusinessTransaction
    {
        /// <summary>
        /// Each execution returns every e-mail content from the repository, with no filtering.
        /// </summary>
        public EmailContentGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailContentGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailContentGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Only ExecuteInternal sets this, so it stays null until the transaction has run.
        /// </summary>
        public EmailContentGetAllBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // The list is taken as EmailContent.Repository.GetAll returns it; Input is not read on
            // this path.
            Output = new EmailContentGetAllBusinessTransactionOuput { QueryResult = EmailContent.Repository.GetAll() };
        }
    }
}
