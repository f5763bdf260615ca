// Stand-in for the product's own code: the InitObjectContextEditModel business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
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
