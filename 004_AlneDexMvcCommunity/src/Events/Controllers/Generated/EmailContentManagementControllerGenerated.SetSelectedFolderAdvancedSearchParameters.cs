/*
 * Copies a selected folder's stored arguments into the email content search criteria, finds an
 * extra folder by name and code, and resets the management grid to its first page before rendering
 * its cell again. The first method either keeps or replaces the criteria object, then matches each
 * folder argument by name onto one criteria field. ResetManagement expects
 * Model.SearchCriteria.Value to be non-null, because it sets the ordering on it without a check.
 * It then resets paging, runs PerformSearch, rebuilds the middle cell, sets the grid title and
 * writes the cell out.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Events.Models.Generated;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Events.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using StarterSTSLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel>
    {
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // When model storage is enabled the criteria are always replaced, so earlier values
            // never carry over. Otherwise the existing criteria are kept, and only fields named by
            // an argument are overwritten.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new EmailContentIndexedSearchQueryParametersModel();
            }

            if (Model.SelectedFolder.HasValue)
            {
                // A missing or empty argument list leaves the criteria exactly as set above.
                if (Model.SelectedFolder.Value.Arguments.HasValue && Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0)
                {
                    foreach (var arg in Model.SelectedFolder.Value.Arguments.Value)
                    {
                        // Each argument is tested against every name rather than through else-if,
                        // so if a name repeats, the last one wins. Names ignore case, so
                        // "displayadvancedparams" also matches.
                        if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // bool.Parse throws a FormatException for any text other than true or
                            // false. An unparsable value therefore stops the whole copy, unlike
                            // the date fields below.
                            Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);
                        }
                        if (arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
                        }
                        if (arg.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.Name.Value = arg.Value.Value.Value;
                        }
                        if (arg.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.Description.Value = arg.Value.Value.Value;
                        }
                        if (arg.Value.Name.Value.Equals("BodyHTMLCode", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.BodyHTMLCode.Value = arg.Value.Value.Value;
                        }
                        if (arg.Value.Name.Value.Equals("TemplateName", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.TemplateName.Value = arg.Value.Value.Value;
                        }
                        if (arg.Value.Name.Value.Equals("Language", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.Language.Value = arg.Value.Value.Value;
                        }
                        if (arg.Value.Name.Value.Equals("TitleHTMLCode", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.TitleHTMLCode.Value = arg.Value.Value.Value;
                        }
                        // TryParse uses the current culture. A value that cannot be parsed is
                        // skipped, and the criterion keeps its earlier value.
                        if (arg.Value.Name.Value.Equals("CreateDate", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out DateTime dtCreateDate))
                        {
                            Model.SearchCriteria.Value.CreateDate.Value = dtCreateDate;
                        }
                        if (arg.Value.Name.Value.Equals("VersionDate", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out DateTime dtVersionDate))
                        {
                            Model.SearchCriteria.Value.VersionDate.Value = dtVersionDate;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns null when there are no extra folders or none match. The name is compared with
        /// ==, so case must match exactly. SingleOrDefault throws InvalidOperationException if two
        /// folders share both name and code.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel result = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                FolderModelValueNode searchResult = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                if (searchResult != null)
                {
                    result = searchResult.Value;
                }
            }
            return result;
        }
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                // The advanced parameters are hidden only when storage is enabled and the
                // perspective is being updated.
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // Ordering and paging are reset whether or not the perspective changes.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The first page covers rows one through the configured size, so a page size of 20
            // gives rows 1 to 20. int.Parse throws if the setting is missing or not numeric.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // The flag is cleared after the search runs, whatever the search left there.
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }
            InitializeMainTableRowMiddleCell1Element();
            // The title span exists only after the initialization call above. The label is
            // upper-cased with the current culture.
            if( Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && Model.SelectedFolder.Value.Label.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null )
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            // The writer is disposed once the cell has been written.
            using (var htmlOut = CreateHtmlTextWriter())
            {
                WriteCell(htmlOut, _tblMainTableTrRowMiddleTdCell1);
            }
        }
    }
}
