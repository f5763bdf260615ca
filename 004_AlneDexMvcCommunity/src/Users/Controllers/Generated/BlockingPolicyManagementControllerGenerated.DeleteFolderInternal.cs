/*
 * Deletes a user's extra folder and resets the blocking policy management screen after folder
 * changes. DeleteFolderInternal finds the folder in Model.ExtraFolders by name and code, removes
 * and deletes it, posts a message, switches FolderFolderName to the default perspective, calls
 * ResetManagement and re-renders the folders box. ResetManagement and ResetCustomFolderManagement
 * return paging to the first page, rerun the standard or custom search and refresh the grid, title
 * and folder widget. SetSelectedFolderAdvancedSearchParameters copies the selected folder's stored
 * arguments into the search criteria. These methods share state through Model, FolderFolderName
 * and the rendered table cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Configuration;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
    {
        protected virtual ActionResult DeleteFolderInternal()
        {
            // When either the code or the name is empty, nothing is deleted, no message is posted
            // and only an empty result is returned.
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Both name and code are compared ignoring case under the current culture, and
                // SingleOrDefault throws if two folders match both.
                var folderNode = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, System.StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, System.StringComparison.CurrentCultureIgnoreCase));
                if (folderNode != null && folderNode.HasValue)
                {
                    // The folder goes into SelectedFolder so the removal and Delete act on the
                    // same node; clearing it afterwards keeps ResetManagement from titling the
                    // grid with the deleted folder's label.
                    Model.SelectedFolder.Value = folderNode.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    AddMessageToPanel(MessageType.Info, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // The perspective is computed from an empty folder name, and the result
                    // becomes FolderFolderName, which ResetManagement then uses for the
                    // perspective, sort order and folder widget.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    ResetManagement(true);

                    // The folders box is rendered again so the client receives the list without
                    // the deleted folder.
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            // An EmptyResult is returned on every path; content reaches the client only through
            // the message panel and the HTML writers.
            return new EmptyResult();
        }


        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // With model storage enabled the criteria are replaced even when present, so earlier
            // values are discarded before the folder's arguments are applied.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new BlockingPolicySearchQueryParametersModel();
            }
            if (!Model.SelectedFolder.HasValue) 
            { 
                return;
            }
            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }
            // Arguments are matched by name ignoring case, and unrecognised names are skipped.
            foreach (var argument in Model.SelectedFolder.Value.Arguments.Value)
            {
                        if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    // bool.Parse accepts only "True" or "False" in any case, so a stored "1"
                    // throws a FormatException.
                    Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
                }
                        if (argument.Value.Name.Value.Equals("AllWords2Search", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                }
                        if (argument.Value.Name.Value.Equals("PolicyName", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.PolicyName.Value = argument.Value.Value.Value;
                }
                        if (argument.Value.Name.Value.Equals("State", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse accepts a member name or a numeric string and throws on anything
                    // else.
                    Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract),argument.Value.Value.Value);
                }
                        if (argument.Value.Name.Value.Equals("Company", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    // A stored "42" becomes 42L, while an empty or non-numeric value throws.
                    Model.SearchCriteria.Value.Company.Value = long.Parse(argument.Value.Value.Value);
                }
                        if (argument.Value.Name.Value.Equals("CompanyText", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.CompanyText.Value = argument.Value.Value.Value;
                }
            }
        }

        /// <summary>
        /// Unlike the deletion lookup, this compares name and code with ==, which is ordinal and
        /// case-sensitive, and it returns null when there are no extra folders or none match.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                var folder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode.Value == folderCode);
                if (folder != null)
                {
                    selectedFolder = folder.Value;
                }
            }
            return selectedFolder;
        }

        /// <summary>
        /// Passing true also recomputes the perspective, clears the advanced-parameters flag when
        /// model storage is on, and refreshes the folder widget; FolderFolderName must be set
        /// beforehand.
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
            // Model.SearchCriteria.Value must be non-null here, and the default sort order depends
            // on FolderFolderName.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // With DefaultGridPageSize set to "20" the grid shows page 0, rows 1 to 20, and a
            // missing or non-numeric setting makes int.Parse throw.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }

            InitializeMainTableRowMiddleCell1Element();

            // The grid title is replaced by the folder's label in upper case only when a folder
            // with an owner is selected and the title span exists.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// The custom query result is emptied before PerformCustomSearch, and the grid title gets
        /// fixed text after CleanUpTitleFields.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
    }
}
