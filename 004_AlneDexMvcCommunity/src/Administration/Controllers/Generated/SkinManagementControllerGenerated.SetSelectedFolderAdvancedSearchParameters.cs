/*
 * Applies a selected folder's stored name/value arguments to the skin search criteria and display
 * fields, finds a folder among the extra folders by name and code, and resets the grid to its
 * first page before re-rendering it. SetSelectedFolderAdvancedSearchParameters reads
 * Model.SelectedFolder and writes Model.SearchCriteria plus a few Model fields. ResetManagement
 * takes the sort order, paging and perspective back to defaults, reruns the search, then rewrites
 * the middle grid cell. All of these work on the shared Model.
 */
using System;
using System.Linq;
using System.Web.UI;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Administration.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.Template;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Configuration;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// Class SkinManagementControllerGenerated
    /// </summary>
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
    {
        #region SetSelectedFolderAdvancedSearchParameters
        /// <summary>
        /// Sets the selected folder advanced search parameters.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // When ModelStorageEnabled is true the criteria are replaced even if present, so
            // stored values are dropped before the folder arguments are applied.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new SkinSearchQueryParametersModel();
            }

            if (!Model.SelectedFolder.HasValue)
            {
                return;
            }

            // A folder with no arguments leaves the criteria as set above, which is empty when the
            // block at the start ran.
            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }

            // Argument names not matched by the chain below are ignored; if a name repeats, the
            // later value overwrites the earlier one.
            foreach (FolderArgumentModelValueNode _element in Model.SelectedFolder.Value.Arguments.Value)
            {               
                // Names match case-insensitively under the current culture, so "code" and "CODE"
                // both set Code.
                if (_element.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Boolean.Parse accepts only "true" or "false" in any case; any other text
                    // throws FormatException and stops the remaining arguments from being applied.
                    Model.DisplayAdvancedParams.Value = Boolean.Parse(_element.Value.Value.Value);
                }
                else if (_element.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = _element.Value.Value.Value;
                }
                else if (_element.Value.Name.Value.Equals("Code", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Code.Value = _element.Value.Value.Value;
                }
                else if (_element.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Name.Value = _element.Value.Value.Value;
                }
                else if (_element.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Description.Value = _element.Value.Value.Value;
                }
                else if (_element.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse here is case-sensitive, and a name that is not a
                    // BaseStateDataContract member throws ArgumentException.
                    Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract),_element.Value.Value.Value);
                }
                else if (_element.Value.Name.Value.Equals("PortalName", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.PortalName.Value = _element.Value.Value.Value;
                }
                else if (_element.Value.Name.Value.Equals("CompanyId", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Int64.Parse throws FormatException on non-numeric text and OverflowException
                    // beyond the long range; the paired CompanyIdText goes to the model, not the
                    // criteria.
                    Model.SearchCriteria.Value.CompanyId.Value = Int64.Parse(_element.Value.Value.Value);
                }
                else if (_element.Value.Name.Value.Equals("CompanyIdText", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.CompanyIdText.Value = _element.Value.Value.Value;
                }
                else if (_element.Value.Name.Value.Equals("MarketId", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.MarketId.Value = Int64.Parse(_element.Value.Value.Value);
                }
                else if (_element.Value.Name.Value.Equals("MarketIdText", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.MarketIdText.Value = _element.Value.Value.Value;
                }
            }
        }
        #endregion

        #region GetSelectedFolder
        /// <summary>
        /// Gets the selected folder.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            // Stays null when there are no extra folders or none matches both name and code.
            FolderModel selectedFolder = null;

            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                // SingleOrDefault gives null on no match but throws InvalidOperationException if
                // two extra folders share the same name and code.
                var _element = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);

                if (_element != null)
                {
                    selectedFolder = _element.Value;
                }
            }

            return selectedFolder;
        }
        #endregion

        #region ResetManagement
        /// <summary>
        /// With updatePerspective false, the perspective, the advanced-parameters flag and the
        /// folder widget are left untouched, and only sorting, paging and the grid are reset.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }

                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            // Sorting falls back to the default order for FolderFolderName.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);

            // Paging restarts at page 0 covering rows 1 to the configured page size; for example,
            // DefaultGridPageSize "20" gives StartIndex 1 and EndIndex 20. A missing or
            // non-numeric setting makes Int32.Parse throw.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            PerformSearch(false);

            // Set after PerformSearch, so this reset run ends with SearchExecuted false whatever
            // the search set.
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }

            // The cell is initialized first because the title span checked next may otherwise be
            // null.
            InitializeMainTableRowMiddleCell1Element();
            // The title is only replaced when the folder has an owner; the label is upper-cased
            // with the current culture.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // The using block disposes the writer once the rebuilt cell has been written.
            using (HtmlTextWriter _oHtmlTextWriter = CreateHtmlTextWriter())
            {
                WriteCell(_oHtmlTextWriter, _tblMainTableTrRowMiddleTdCell1);
            }
        }
        #endregion
    }
}
