// Stand-in for the product's own code: the output of the ValidateReportParameters business transaction, with the members of its ValidateReportParametersResponseMessage.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    [Serializable]
    public class ValidateReportParametersBusinessTransactionOuput : BusinessTransactionOutput
    {
        public CustomList<ReportParameter> ReportParameters { get; set; }

        public bool IsRenderable { get; set; }
    }
}
