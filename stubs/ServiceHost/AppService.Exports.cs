// Part of the stand-in for the Community App backend (AppService.cs): the exports of part 004's plan management (of the plans or
// the acquisitions and needs its search finds) and the export jobs of its plan View (its "Export all" and Excel templates). A job
// is done when it is created: the plan's acquisitions and/or needs kept in memory, as the export asks, are written as CSV and
// stored in the archive (part 021, hosted in this process) as a file of its "Public" location, which the screen turns into its
// address (RetrievePublicFileURI) and RetrieveFile.aspx serves; the job's check answers it finished, with the file's id and name.
// StoreCsvInArchive stores any rows so (the plan management's exports too).
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml.Linq;
    using AlneDex.Services.Archive;
    using AlneDex.Services.Archive.Cache;
    using AlneDex.Services.Community.Contracts.App;
    using Fenlalio.Archive.Entities.Base;
    using TypeLOVDataContract = Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract;

    public partial class AppService
    {
        // The export jobs made, by id.
        private static readonly Dictionary<long, AsyncRequestDataContract> exportJobs = new Dictionary<long, AsyncRequestDataContract>();

        // The columns of an exported acquisition or need (members of AnnualPurchasingPlanNASupplierDataContract), its header row.
        internal static readonly string[] exportedColumns = { "Type", "Description", "ExpectedBeginDate", "ExpectedDueDateReceivingReplies", "ExpectedDuration",
            "ExpectedDurationUnit", "BudgetOrigin", "ExpectedTotalValue", "ExpectedValueActualBudget", "PPCName", "Categories", "ContactName", "ContactPhone", "ContactEmail", "LocationCode" };

        public CreateImportExportAppJobSupplierResponseMessage CreateImportExportAppJobSupplier(CreateImportExportAppJobSupplierRequestMessage request)
        {
            // "All" exports the plan's acquisitions and needs, "Needs" its needs, "Acquisitions" (and "AcquisitionsCSV") its acquisitions.
            var kinds = request.EntityType == "All" ? new[] { TypeLOVDataContract.Acquisition, TypeLOVDataContract.Need }
                : new[] { request.EntityType == "Needs" ? TypeLOVDataContract.Need : TypeLOVDataContract.Acquisition };
            List<AnnualPurchasingPlanNASupplierDataContract> items;
            lock (plans)
                items = needsAndAcquisitions.Values.Where(item => item.AnnualPurchasingPlanSupplierAPPIdId == request.AppId && item.Type.HasValue && kinds.Contains(item.Type.Value))
                    .OrderBy(item => kinds.ToList().IndexOf(item.Type.Value)).ThenBy(item => item.Id).ToList();
            string fileName = "AnnualPurchasingPlan" + request.AppId + "_" + request.EntityType + ".csv";
            string fileId = StoreCsvInArchive(fileName, Rows(items, exportedColumns));

            var job = new AsyncRequestDataContract
            {
                FeedbackData = new XElement("FeedbackData", new XElement("ErrorMessages", string.Empty)).ToString(),
                ContentData = new XElement("ContentData", new XElement("ExportedFileId", fileId), new XElement("ExportedFileName", fileName)).ToString()
            };
            lock (exportJobs)
            {
                long id = exportJobs.Count + 1;
                exportJobs[id] = job;
                return new CreateImportExportAppJobSupplierResponseMessage { AsyncRequestId = id };
            }
        }

        // The plan management's "Export" of its plans found (all of them, as its search finds them).
        public SupplierAnnualPurchasingPlanExportAppSearchToExcelResponseMessage SupplierAnnualPurchasingPlanExportAppSearchToExcel(SupplierAnnualPurchasingPlanExportAppSearchToExcelRequestMessage request)
        {
            const string fileName = "AnnualPurchasingPlans.csv";
            var rows = Rows(PlansFound(request.AppSearchQueryParameters), new[] { "Entity", "Year", "PublishingDate", "GlobalValue", "CurrencyCode", "Version", "PPI" });
            return new SupplierAnnualPurchasingPlanExportAppSearchToExcelResponseMessage { FileId = StoreCsvInArchive(fileName, rows), FileName = fileName };
        }

        // The plan management's "Export" of its acquisitions and needs found (all of them, as its search finds them).
        public SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelResponseMessage SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcel(SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelRequestMessage request)
        {
            const string fileName = "AnnualPurchasingPlansAcquisitionsNeeds.csv";
            var rows = Rows(AcquisitionsNeedsFound(request.AcquisitionsNeedsSearchQueryParameters), new[] { "Entity", "Year", "Description", "Categories", "BeginDate", "ExpectedDuration",
                "ExpectedDurationUnit", "ProcedureTypeName", "TotalValue", "CurrencyCode", "LocationCode", "ContactName", "ContactPhone", "ContactEmail" });
            return new SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelResponseMessage { FileId = StoreCsvInArchive(fileName, rows), FileName = fileName };
        }

        // The header row of the columns (the items' members) and a row of each item's values.
        private static IEnumerable<string[]> Rows<T>(IEnumerable<T> items, string[] columns)
        {
            return new[] { columns }.Concat(items.Select(item => columns.Select(column => Convert.ToString(typeof(T).GetProperty(column).GetValue(item), CultureInfo.InvariantCulture)).ToArray()));
        }

        public CheckIfImportExportAPPHasFinishedSupplierResponseMessage CheckIfImportExportAPPHasFinishedSupplier(CheckIfImportExportAPPHasFinishedSupplierRequestMessage request)
        {
            AsyncRequestDataContract job;
            lock (exportJobs)
                exportJobs.TryGetValue(request.AsyncRequestId, out job);
            return new CheckIfImportExportAPPHasFinishedSupplierResponseMessage { hasFinished = job != null, AsyncRequest = job };
        }

        /// <summary>
        /// Writes the rows as CSV (comma separated, a field holding a comma, quote or line break quoted; UTF-8) and stores it in the
        /// archive's "Public" location under the id the archive names files by (its content's hash followed by its name's); the id.
        /// </summary>
        internal static string StoreCsvInArchive(string fileName, IEnumerable<IEnumerable<string>> rows)
        {
            string csv = string.Join("\r\n", rows.Select(row => string.Join(",", row.Select(field => field == null ? string.Empty
                : field.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? field : "\"" + field.Replace("\"", "\"\"") + "\"")))) + "\r\n";
            byte[] data = Encoding.UTF8.GetBytes(csv);
            string fileId;
            using (var sha1 = SHA1.Create())
                fileId = FileArchive.GetFileHashName(fileName, BitConverter.ToString(sha1.ComputeHash(data)));
            new FileArchive(ArchiveResourcesCache.Instance.Get("ARD")).StoreFile(fileId, FolderPathTypeEnum.Public, data);
            return fileId;
        }
    }
}
