// Stand-in for the product's own code: the EmailContentGetHtmlCodeById business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EmailContentGetHtmlCodeByIdBusinessTransaction : BusinessTransaction
    {
        public EmailContentGetHtmlCodeByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailContentGetHtmlCodeById", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailContentGetHtmlCodeByIdBusinessTransactionInput Input { get; set; }

        public EmailContentGetHtmlCodeByIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
