// Part of the stand-in for the Marketplace App backend (MarketplaceAppService.cs): the import job of part 024's plan edit. It reads each
// file the job names from the archive (part 021, hosted in this process), where the plan edit's upload keeps it as a temporary file of
// the user and company, as an Excel workbook (.xlsx, through the MiniExcel package) in the form the plan's exports give (the Community
// App stand-in's: a header row naming the exported columns, then a row an item); a file it cannot read so (an .xls) is reported in the
// job's feedback; each row is added to the plan as an acquisition or a need (as the job's entity type says), with the
// plan's contact the job is sent and the values of the exported columns the item has, and kept as the acquisitions saved are. A value
// it cannot read as its member's type (a total value that is no number) is left out, the row's item is kept marked with import errors
// and the job's feedback names the row and column; else the feedback says how many were imported. The plan edit's next init answers
// the feedback of the plan's last import once (the business-line App stand-in).
namespace ServiceHost.Marketplace
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    using AlneDex.Services.Archive;
    using AlneDex.Services.Archive.Cache;
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.Archive.Entities.Base;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using MiniExcelLibs;

    public partial class AppService
    {
        // The ids of the items imported with errors.
        private static readonly HashSet<long> importedWithErrors = new HashSet<long>();

        // Each plan's last import not reported yet: its error messages and its success message.
        private static readonly Dictionary<long, KeyValuePair<string, string>> importFeedback = new Dictionary<long, KeyValuePair<string, string>>();

        private static AsyncRequestDataContract ImportJob(CreateImportExportAppJobRequestMessage request)
        {
            var errors = new List<string>();
            int imported = 0;
            var archive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            string folder = request.Info?.UserCode + request.Info?.CompanyCode + Path.DirectorySeparatorChar;
            foreach (string fileId in (request.FileIDs ?? string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                byte[] data = archive.RetrieveFileDataWithPath(fileId, FolderPathTypeEnum.Temp, folder);
                if (data == null)
                {
                    errors.Add("The file " + fileId + " is not in the archive.");
                    continue;
                }
                List<string[]> rows;
                try
                {
                    rows = new MemoryStream(data).Query(excelType: ExcelType.XLSX).Cast<IDictionary<string, object>>()
                        .Select(cells => cells.Values.Select(value => Convert.ToString(value, CultureInfo.InvariantCulture)).ToArray()).ToList();
                }
                catch (Exception ex)
                {
                    errors.Add("The file " + fileId + " cannot be read as an Excel workbook (.xlsx): " + ex.Message);
                    continue;
                }
                for (int row = 1; row < rows.Count; row++)
                {
                    if (rows[row].All(text => text.Length == 0))
                        continue;
                    var item = new AnnualPurchasingPlanNADataContract
                    {
                        Type = request.EntityType == "Needs" ? TypeLOVDataContract.Need : TypeLOVDataContract.Acquisition,
                        ContactName = request.ContactName,
                        ContactPhone = request.ContactPhone,
                        ContactEmail = request.ContactEmail,
                    };
                    bool readable = true;
                    for (int column = 0; column < rows[0].Length && column < rows[row].Length; column++)
                    {
                        string name = rows[0][column].Trim(), text = rows[row][column];
                        PropertyInfo member = typeof(AnnualPurchasingPlanNADataContract).GetProperty(name);
                        if (member == null || name == "Type" || Array.IndexOf(ServiceHost.Community.AppService.exportedColumns, name) < 0 || string.IsNullOrEmpty(text))
                            continue;
                        try
                        {
                            Type type = Nullable.GetUnderlyingType(member.PropertyType) ?? member.PropertyType;
                            member.SetValue(item, type.IsEnum ? Enum.Parse(type, text, true) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture));
                        }
                        catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is OverflowException)
                        {
                            readable = false;
                            errors.Add(string.Format("Row {0}: the value \"{1}\" of {2} cannot be read.", row + 1, text, name));
                        }
                    }
                    long id = new AppService().SaveAcquisitionNeed(new SaveAcquisitionNeedRequestMessage { AppId = request.AppId, AcquisitionNeedToSave = item }).SavedAcquisitionNeedToSave.Id;
                    imported++;
                    if (!readable)
                        lock (importedWithErrors)
                            importedWithErrors.Add(id);
                }
            }
            string errorMessages = string.Join(";", errors), success = imported + " " + (request.EntityType == "Needs" ? "needs" : "acquisitions") + " imported.";
            lock (importFeedback)
                importFeedback[request.AppId] = new KeyValuePair<string, string>(errorMessages, success);
            return new AsyncRequestDataContract
            {
                State = AsyncRequestStateDataContract.Finished,
                EntityIdentifier = request.AppId,
                FeedbackData = new XElement("FeedbackData", new XElement("ErrorMessages", errorMessages), new XElement("SuccessMessage", success),
                    new XElement("WarningMessage", errors.Count > 0 ? "The import found errors." : string.Empty)).ToString(),
                ContentData = new XElement("ContentData", new XElement("EntityType", request.EntityType)).ToString(),
            };
        }

        /// <summary>Whether the item was imported with errors.</summary>
        internal static bool ImportedWithErrors(long id)
        {
            lock (importedWithErrors)
                return importedWithErrors.Contains(id);
        }

        /// <summary>The error messages and success message of the plan's last import not reported yet (none: null), now reported.</summary>
        internal static KeyValuePair<string, string>? TakeImportFeedback(long planId)
        {
            lock (importFeedback)
            {
                KeyValuePair<string, string> feedback;
                if (!importFeedback.TryGetValue(planId, out feedback))
                    return null;
                importFeedback.Remove(planId);
                return feedback;
            }
        }
    }
}
