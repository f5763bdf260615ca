// Stand-in for the product's own code: the output of the ExportReport business transaction, with the members of its ExportReportResponseMessage.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    [Serializable]
    public class ExportReportBusinessTransactionOuput : BusinessTransactionOutput
    {
        public long ReportDocId { get; set; }
    }
}
