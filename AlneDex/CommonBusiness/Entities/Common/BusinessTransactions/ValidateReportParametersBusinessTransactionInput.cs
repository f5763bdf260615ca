// Stand-in for the product's own code: the input of the ValidateReportParameters business transaction, with the members of its ValidateReportParametersRequestMessage.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    [Serializable]
    public class ValidateReportParametersBusinessTransactionInput
    {
        public string ReportPath { get; set; }

        public CustomList<ReportParameter> ReportParameters { get; set; }
    }
}
