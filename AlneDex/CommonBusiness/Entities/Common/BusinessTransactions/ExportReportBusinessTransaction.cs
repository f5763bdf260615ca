// Stand-in for the product's own code: the ExportReport business transaction: not carried out in this build (its call fails with NotImplementedException): it renders a report (ReportPath) on the report server, an outside service that this build holds no client for.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class ExportReportBusinessTransaction : BusinessTransaction
    {
        public ExportReportBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ExportReport", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public ExportReportBusinessTransactionInput Input { get; set; }

        public ExportReportBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
