// Stand-in for the product's own code: the ValidateReportParameters business transaction: TODO
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class ValidateReportParametersBusinessTransaction : BusinessTransaction
    {
        public ValidateReportParametersBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ValidateReportParameters", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public ValidateReportParametersBusinessTransactionInput Input { get; set; }

        public ValidateReportParametersBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
