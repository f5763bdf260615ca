// Stand-in for the product's own code: the InitReportingParametersEditModel business transaction: not carried out in this build (its call fails with NotImplementedException): the report's description and parameters come from the report server (ReportPath), an outside service that this build holds no client for.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitReportingParametersEditModelBusinessTransaction : BusinessTransaction
    {
        public InitReportingParametersEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitReportingParametersEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitReportingParametersEditModelBusinessTransactionInput Input { get; set; }

        public InitReportingParametersEditModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
