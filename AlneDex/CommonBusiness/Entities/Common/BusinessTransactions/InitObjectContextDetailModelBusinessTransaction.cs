// Stand-in for the product's own code: the InitObjectContextDetailModel business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitObjectContextDetailModelBusinessTransaction : BusinessTransaction
    {
        public InitObjectContextDetailModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitObjectContextDetailModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitObjectContextDetailModelBusinessTransactionInput Input { get; set; }

        public InitObjectContextDetailModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
