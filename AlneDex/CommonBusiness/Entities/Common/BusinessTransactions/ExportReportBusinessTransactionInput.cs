// Stand-in for the product's own code: the input of the ExportReport business transaction, with the members of its ExportReportRequestMessage.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    [Serializable]
    public class ExportReportBusinessTransactionInput
    {
        public string ReportPath { get; set; }

        public string ReportLabel { get; set; }

        public string ExportFormat { get; set; }

        public CustomList<ReportParameter> ReportParameters { get; set; }

        public string SkinCode { get; set; }
    }
}
