// Stand-in for the product's own code: the InitReportingParametersEditModel business transaction: the report's label, description and parameters (with the values each may take) from the report server (ReportServer, its stand-in), its export types (PDF, shown); an unknown report is refused.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.Reporting;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    /// <summary>
    /// Builds the parameter-entry model for one report from what the report server answers for
    /// Input.ReportPath.
    /// </summary>
    public class InitReportingParametersEditModelBusinessTransaction : BusinessTransaction
    {
        public InitReportingParametersEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitReportingParametersEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitReportingParametersEditModelBusinessTransactionInput Input { get; set; }

        public InitReportingParametersEditModelBusinessTransactionOuput Output { get; private set; }

        /// <summary>
        /// Reads the report, then each parameter row and its permitted values, and only then
        /// assigns Output. A failure partway through leaves Output unset.
        /// </summary>
        protected override void ExecuteInternal()
        {
            var server = new ReportServer();
            // An unknown path throws KeyNotFoundException before any parameter is read.
            if (!server.GetReport(Input.ReportPath, out string label, out string description))
                throw new KeyNotFoundException("Report " + Input.ReportPath + " does not exist.");
            var parameters = new CustomList<ReportParameter>();
            foreach (DataRow row in server.GetParameters(Input.ReportPath).Rows)
            {
                // The id, name, type, is_required and is_multi_selection columns are cast
                // directly, so a null or differently typed value there throws
                // InvalidCastException. Prompt and value use as, so a null or non-string value
                // there becomes null.
                var parameter = new ReportParameter
                {
                    Id = (long)row["id"],
                    Name = (string)row["name"],
                    Prompt = row["prompt"] as string,
                    Type = (string)row["type"],
                    IsRequired = (bool)row["is_required"],
                    IsMultiSelection = (bool)row["is_multi_selection"],
                    Value = row["value"] as string,
                };
                // Each parameter read from the server is marked with MarkOld, as
                // DataSourceRepository does for each Serie it builds.
                parameter.MarkOld();
                DataTable permitted = server.GetPermittedValues(parameter.Id);
                // When the server lists no permitted values, PermittedValues stays null rather
                // than an empty list, so readers must check for null.
                if (permitted.Rows.Count > 0)
                {
                    parameter.PermittedValues = new EntityList<Parameter>();
                    foreach (DataRow value in permitted.Rows)
                        parameter.PermittedValues.Add(new Parameter { Name = value["name"] as string, Value = value["value"] as string });
                }
                // Parameters keep the order of the server's parameter rows.
                parameters.Add(parameter);
            }
            // A non-null Input.ReportLabel, even an empty one, wins over the server's label.
            // Export types are fixed to PDF alone, and SelectedExportType is left null.
            Output = new InitReportingParametersEditModelBusinessTransactionOuput
            {
                ReportPath = Input.ReportPath,
                ReportLabel = Input.ReportLabel ?? label,
                ReportDescription = description,
                ShowExportTypes = true,
                ListExportType = new CustomList<ExportTypesEnum> { ExportTypesEnum.PDF_Documents_PDF_ },
                ReportingParameters = parameters,
            };
        }
    }
}
