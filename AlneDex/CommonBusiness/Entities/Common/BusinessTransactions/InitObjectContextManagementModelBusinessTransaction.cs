// Stand-in for the product's own code: the InitObjectContextManagementModel business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitObjectContextManagementModelBusinessTransaction : BusinessTransaction
    {
        public InitObjectContextManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitObjectContextManagementModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitObjectContextManagementModelBusinessTransactionInput Input { get; set; }

        public InitObjectContextManagementModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
