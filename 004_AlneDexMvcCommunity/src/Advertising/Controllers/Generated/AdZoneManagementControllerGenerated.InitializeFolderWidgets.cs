/*
 * Handles the folder part of the ad-zone management page: picking a folder, deleting a user-added
 * folder and redrawing the folder widgets. Folders are looked up in Model.ExtraFolders. Picking
 * one copies its stored arguments into the search criteria, then resets either the whole
 * management view or only the custom-folder view, depending on the folder type. The actions return
 * EmptyResult, so any output comes only from widgets rendered straight to the response.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Base;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Advertising.Models;

    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementModel>
    {
        /// <summary>
        /// Builds the perspective-folder widget and the folder-box widget; RefreshFolderWidget
        /// repeats these two calls before adding the extra folders.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// The widgets are rebuilt and the extra folders added before the selection is set, so the
        /// selection lands on the fresh widget. Only the perspective-folder widget is written to
        /// the response.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this.AddExtraFolders();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // The selected folder's arguments are taken from the current request URL, so the
            // redrawn widget keeps the query the page was opened with.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        protected virtual ActionResult FolderInternal()
        {
            // GetSelectedFolder returns null when no extra folder matches both the name and the
            // code.
            this.Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            this.SetSelectedFolderAdvancedSearchParameters();
            // Because && binds tighter than ||, this reads as (has a folder and it is custom) or
            // no folder. Both cases trigger a full reset. A perspective folder only resets
            // custom-folder management, and any other folder type resets nothing.
            if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom || !this.Model.SelectedFolder.HasValue)
            {
                this.ResetManagement(true);
            }
            else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Perspective)
            {
                this.ResetCustomFolderManagement();
            }
            return new EmptyResult();
        }

        protected virtual ActionResult DeleteFolderInternal()
        {
            // If either the code or the name is missing, nothing is deleted and no message is
            // added.
            if (!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // Matching here ignores case. SingleOrDefault throws if two extra folders share
                // the same name and code.
                var folder = this.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
                    f.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (folder != null && folder.HasValue)
                {
                    // The match becomes the selected folder first, so the same reference is
                    // removed from the list, deleted and then cleared from the selection.
                    this.Model.SelectedFolder.Value = folder.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Notification, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // After a delete, selection falls back to the current perspective before the
                    // management view is reset.
                    this.FolderFolderName = this.GetCurrentPerspective(string.Empty).ToString();
                    this.ResetManagement(true);
                    // Rendering the folder box sends the list, now without the deleted folder,
                    // back in the response.
                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }

        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // Criteria are replaced when they are absent or when model storage is on, so values
            // left from an earlier folder do not carry over.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
                this.Model.SearchCriteria.Value = new AdZoneSearchQueryParametersModel();
            // With no folder or no arguments, the criteria stay as freshly reset.
            if (!this.Model.SelectedFolder.HasValue || !this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
                return;
            foreach (var argument in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                // Argument names are matched without regard to case, and unknown names are
                // ignored. bool.Parse and int.Parse throw on bad text. For example, MinimumWidth
                // "300" sets MinimumWidth to 300, but "abc" throws a FormatException.
                if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
                if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                if (argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
                if (argument.Value.Name.Value.Equals("MinimumWidth", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.MinimumWidth.Value = int.Parse(argument.Value.Value.Value);
                if (argument.Value.Name.Value.Equals("MaximumWidth", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.MaximumWidth.Value = int.Parse(argument.Value.Value.Value);
                if (argument.Value.Name.Value.Equals("MinimumHeight", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.MinimumHeight.Value = int.Parse(argument.Value.Value.Value);
                if (argument.Value.Name.Value.Equals("MaximumHeight", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.MaximumHeight.Value = int.Parse(argument.Value.Value.Value);
                if (argument.Value.Name.Value.Equals("AllowedTypes", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.AllowedTypes.Value = argument.Value.Value.Value;
            }
        }

        /// <summary>
        /// Unlike the delete lookup, name and code are compared exactly and are case-sensitive.
        /// Null is returned when ExtraFolders is empty or nothing matches.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel result = null;
            if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                var folder = this.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName &&
                    (string)f.Value.FolderCode == folderCode);
                if (folder != null)
                {
                    result = folder.Value;
                }
            }
            return result;
        }
    }
}
