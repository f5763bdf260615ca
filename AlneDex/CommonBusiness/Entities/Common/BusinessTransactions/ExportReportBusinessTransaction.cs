// Stand-in for the product's own code: the ExportReport business transaction: the report server (ReportServer, its stand-in) renders the report with the parameters' values in the format asked for; the file is kept in the archive's temporary storage (ArchiveStorage) and recorded as a temporary document, whose id is the answer.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
    using Fenlalio.CommonLibrary.Reporting;
    using IAdapter;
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
            var values = new Dictionary<string, string>();
            if (Input.ReportParameters != null)
                foreach (ReportParameter parameter in Input.ReportParameters)
                    values[parameter.Name] = parameter.Value;
            byte[] report = new ReportServer().Render(Input.ReportPath, values, Input.ExportFormat, out string extension);

            IAdapterInterface temp = ArchiveStorage.Location("Temp");
            string fileId = Guid.NewGuid().ToString();
            if (!temp.Store(fileId, string.Empty, report))
                throw new IOException("The report " + Input.ReportPath + " could not be stored.");

            using (var document = new CreateTempDocumentBusinessTransaction(this))
            {
                document.Input = new CreateTempDocumentBusinessTransactionInput { FileId = fileId, FileName = (Input.ReportLabel ?? "Report") + extension, FileSize = report.Length };
                document.Execute();
                Output = new ExportReportBusinessTransactionOuput { ReportDocId = document.Output.DocumentID };
            }
        }
    }
}
