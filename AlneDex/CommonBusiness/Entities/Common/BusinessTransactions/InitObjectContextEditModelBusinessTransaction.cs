// Stand-in for the product's own code: the InitObjectContextEditModel business transaction: not carried out in this build (its call fails with NotImplementedException): it reads a stored meta object context (by id) and its fields, which nothing in this build keeps (no operation writes one).
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitObjectContextEditModelBusinessTransaction : BusinessTransaction
    {
        public InitObjectContextEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitObjectContextEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitObjectContextEditModelBusinessTransactionInput Input { get; set; }

        public InitObjectContextEditModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
