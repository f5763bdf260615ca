// Stand-in for the product's own code: the EmailTemplateGetAll business transaction: every e-mail template.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EmailTemplateGetAllBusinessTransaction : BusinessTransaction
    {
        /// <summary>
        /// The transaction name and the false flag go to the base class, which decides what they
        /// govern.
        /// </summary>
        public EmailTemplateGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailTemplateGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailTemplateGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Only ExecuteInternal assigns this, so it is null before execution.
        /// </summary>
        public EmailTemplateGetAllBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // Every template the repository returns is wrapped unchanged; Input is not consulted
            // here.
            Output = new EmailTemplateGetAllBusinessTransactionOuput { QueryResult = EmailTemplate.Repository.GetAll() };
        }
    }
}
