// Part of the stand-in for the Community App backend (AppService.cs): the exports of part 004's plan management (of the plans or
// the acquisitions and needs its search finds) and the export jobs of its plan View (its "Export all" and Excel templates) and of
// its plans grid's rows (a row's "Download": all of the plan's acquisitions and needs). A job is done when it is created: the
// plan's acquisitions and/or needs kept in memory, as the export asks, are written as an Excel workbook (.xlsx; CSV for the exports
// named CSV) and stored in the archive (part 021, hosted in this process) as a file of its "Public" location, which the screen turns
// into its address (RetrievePublicFileURI) and RetrieveFile.aspx serves; the job's check answers it finished, with the file's id and name.
// StoreInArchive writes and stores any rows so, through the MiniExcel package (the plan management's exports too); ExportPlanItems
// does a job's work on the items given (the marketplace App stand-in's export jobs of part 024's plan edit too).
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.IO;
    using System.Security.Cryptography;
    using System.Xml.Linq;
    using AlneDex.Services.Archive;
    using AlneDex.Services.Archive.Cache;
    using AlneDex.Services.Community.Contracts.App;
    using Fenlalio.Archive.Entities.Base;
    using MiniExcelLibs;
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
            List<AnnualPurchasingPlanNASupplierDataContract> items;
            lock (plans)
                items = needsAndAcquisitions.Values.Where(item => item.AnnualPurchasingPlanSupplierAPPIdId == request.AppId).ToList();
            string feedbackData, contentData;
            ExportPlanItems(request.AppId, request.EntityType, items, out feedbackData, out contentData);
            var job = new AsyncRequestDataContract { FeedbackData = feedbackData, ContentData = contentData };
            lock (exportJobs)
            {
                long id = exportJobs.Count + 1;
                exportJobs[id] = job;
                return new CreateImportExportAppJobSupplierResponseMessage { AsyncRequestId = id };
            }
        }

        /// <summary>
        /// The work of an export job on a plan's acquisitions and needs given: those its entity type asks for ("All" the acquisitions and
        /// needs, "Needs" the needs, "Acquisitions" (and "AcquisitionsCSV", "Acquisitions_CSV") the acquisitions; "Acquisitions_Header"
        /// none, the header row alone), acquisitions first, written as a workbook (as CSV for the kinds named CSV) and stored in the
        /// archive; the job's feedback (no error) and content (the file's id and name), as the screens read them.
        /// </summary>
        internal static void ExportPlanItems(long appId, string entityType, IEnumerable<AnnualPurchasingPlanNASupplierDataContract> planItems, out string feedbackData, out string contentData)
        {
            var kinds = entityType == "All" ? new[] { TypeLOVDataContract.Acquisition, TypeLOVDataContract.Need }
                : new[] { entityType == "Needs" ? TypeLOVDataContract.Need : TypeLOVDataContract.Acquisition };
            var items = planItems.Where(item => !entityType.EndsWith("_Header") && item.Type.HasValue && kinds.Contains(item.Type.Value)).OrderBy(item => Array.IndexOf(kinds, item.Type.Value)).ThenBy(item => item.Id);
            string fileName = "AnnualPurchasingPlan" + appId + "_" + entityType + (entityType.EndsWith("CSV") ? ".csv" : ".xlsx");
            string fileId = StoreInArchive(fileName, Rows(items, exportedColumns));
            feedbackData = new XElement("FeedbackData", new XElement("ErrorMessages", string.Empty)).ToString();
            contentData = new XElement("ContentData", new XElement("ExportedFileId", fileId), new XElement("ExportedFileName", fileName)).ToString();
        }

        // The plan management's "Export" of its plans found (all of them, as its search finds them).
        public SupplierAnnualPurchasingPlanExportAppSearchToExcelResponseMessage SupplierAnnualPurchasingPlanExportAppSearchToExcel(SupplierAnnualPurchasingPlanExportAppSearchToExcelRequestMessage request)
        {
            const string fileName = "AnnualPurchasingPlans.xlsx";
            var rows = Rows(PlansFound(request.AppSearchQueryParameters), new[] { "Entity", "Year", "PublishingDate", "GlobalValue", "CurrencyCode", "Version", "PPI" });
            return new SupplierAnnualPurchasingPlanExportAppSearchToExcelResponseMessage { FileId = StoreInArchive(fileName, rows), FileName = fileName };
        }

        // The plan management's "Export" of its acquisitions and needs found (all of them, as its search finds them).
        public SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelResponseMessage SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcel(SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelRequestMessage request)
        {
            const string fileName = "AnnualPurchasingPlansAcquisitionsNeeds.xlsx";
            var rows = Rows(AcquisitionsNeedsFound(request.AcquisitionsNeedsSearchQueryParameters), new[] { "Entity", "Year", "Description", "Categories", "BeginDate", "ExpectedDuration",
                "ExpectedDurationUnit", "ProcedureTypeName", "TotalValue", "CurrencyCode", "LocationCode", "ContactName", "ContactPhone", "ContactEmail" });
            return new SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelResponseMessage { FileId = StoreInArchive(fileName, rows), FileName = fileName };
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
        /// Writes the rows as an Excel workbook of one sheet (as CSV, UTF-8, for a name ending ".csv") and stores it in the archive's
        /// "Public" location under the id the archive names files by (its content's hash followed by its name's); the id.
        /// </summary>
        internal static string StoreInArchive(string fileName, IEnumerable<string[]> rows)
        {
            var stream = new MemoryStream();
            stream.SaveAs(rows.Select(row => Enumerable.Range(0, row.Length).ToDictionary(column => column.ToString(CultureInfo.InvariantCulture), column => (object)row[column])).ToList(),
                printHeader: false, excelType: fileName.EndsWith(".csv") ? ExcelType.CSV : ExcelType.XLSX);
            byte[] data = stream.ToArray();
            string fileId;
            using (var sha1 = SHA1.Create())
                fileId = FileArchive.GetFileHashName(fileName, BitConverter.ToString(sha1.ComputeHash(data)));
            new FileArchive(ArchiveResourcesCache.Instance.Get("ARD")).StoreFile(fileId, FolderPathTypeEnum.Public, data);
            return fileId;
        }
    }
}
