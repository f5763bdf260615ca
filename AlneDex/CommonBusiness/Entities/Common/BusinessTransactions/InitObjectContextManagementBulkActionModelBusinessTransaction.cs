// Stand-in for the product's own code: the InitObjectContextManagementBulkActionModel business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitObjectContextManagementBulkActionModelBusinessTransaction : BusinessTransaction
    {
        public InitObjectContextManagementBulkActionModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitObjectContextManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitObjectContextManagementBulkActionModelBusinessTransactionInput Input { get; set; }

        public InitObjectContextManagementBulkActionModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
