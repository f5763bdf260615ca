// Stand-in for the product's own code: the output of the InitReportingParametersEditModel business transaction, with the members of its InitReportingParametersEditModelResponseMessage.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    /// <summary>
    /// Output model filled by InitReportingParametersEditModelBusinessTransaction.
    /// </summary>
    [Serializable]
    public class InitReportingParametersEditModelBusinessTransactionOuput : BusinessTransactionOutput
    {
        public string ReportPath { get; set; }

        /// <summary>
        /// The caller's label when it is non-null, otherwise the report server's label.
        /// </summary>
        public string ReportLabel { get; set; }

        public string ReportDescription { get; set; }

        public bool? ShowExportTypes { get; set; }

        /// <summary>
        /// Left null at init; only ListExportType and ShowExportTypes are set.
        /// </summary>
        public ExportTypesEnum? SelectedExportType { get; set; }

        /// <summary>
        /// Holds just PDF at init.
        /// </summary>
        public CustomList<ExportTypesEnum> ListExportType { get; set; }

        /// <summary>
        /// One entry per server parameter row, in row order.
        /// </summary>
        public CustomList<ReportParameter> ReportingParameters { get; set; }
    }
}
