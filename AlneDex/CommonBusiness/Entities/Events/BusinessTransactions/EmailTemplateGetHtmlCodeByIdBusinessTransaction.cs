// Stand-in for the product's own code: the EmailTemplateGetHtmlCodeById business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EmailTemplateGetHtmlCodeByIdBusinessTransaction : BusinessTransaction
    {
        public EmailTemplateGetHtmlCodeByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailTemplateGetHtmlCodeById", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailTemplateGetHtmlCodeByIdBusinessTransactionInput Input { get; set; }

        public EmailTemplateGetHtmlCodeByIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
