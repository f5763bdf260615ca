// Stand-in for the product's own code: the EmailTemplateGetAll business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EmailTemplateGetAllBusinessTransaction : BusinessTransaction
    {
        public EmailTemplateGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailTemplateGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailTemplateGetAllBusinessTransactionInput Input { get; set; }

        public EmailTemplateGetAllBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
