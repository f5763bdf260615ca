// Stand-in for the product's own code: the EmailContentGetAll business transaction: TODO
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EmailContentGetAllBusinessTransaction : BusinessTransaction
    {
        public EmailContentGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailContentGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailContentGetAllBusinessTransactionInput Input { get; set; }

        public EmailContentGetAllBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
