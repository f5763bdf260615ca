// Stand-in for the product's own code: the ValidateReportParameters business transaction: a report can be rendered when every required parameter has a value; the parameters go back as given.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using System.Linq;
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
            Output = new ValidateReportParametersBusinessTransactionOuput
            {
                ReportParameters = Input.ReportParameters,
                IsRenderable = Input.ReportParameters == null || Input.ReportParameters.All(p => !p.IsRequired || !string.IsNullOrEmpty(p.Value)),
            };
        }
    }
}
