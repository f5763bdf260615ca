/*
 * Deletes a user's extra folder from the rules-management screen and resets the rule grid, paging
 * and title after a folder change. DeleteFolderInternal finds the folder in Model.ExtraFolders by
 * name and code, removes it from the UI list, deletes it, and falls back to the main perspective
 * through ResetManagement. ResetManagement and ResetCustomFolderManagement share one reset path:
 * set the perspective, reset paging from the DefaultGridPageSize app setting, run the search, then
 * redraw the folder widget and the grid cell. SetSelectedFolderAdvancedSearchParameters copies the
 * selected folder's saved arguments into the search criteria.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Contracts;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Widgets;


namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<TSARulesManagementModel>
    {
        /// <summary>
        /// Always returns an EmptyResult. Any output reaches the client only through the message
        /// panel and the HTML writers used below.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            // If either the code or the name is missing, nothing is looked up, no message is added
            // and nothing is deleted.
            if (!String.IsNullOrEmpty(DeleteFolderFolderCode) 
				&& !String.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Find the right folder by name
                FolderModelValueNode whereExtraFolder = Model.ExtraFolders.Value.SingleOrDefault(
                                                            folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
                                                                      folder.Value.FolderCode.Value.Equals(
                                                                      DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                // SingleOrDefault throws if two extra folders match the same name and code
                // (case-insensitive). So only an unmatched folder reaches the error branch.
                if (whereExtraFolder != null && whereExtraFolder.HasValue)
                {
                    // The folder goes through Model.SelectedFolder so that removal and deletion
                    // below act on the same instance. The selection is cleared afterwards so the
                    // deleted folder does not stay selected.
                    Model.SelectedFolder.Value = whereExtraFolder.Value;
                                   
					// Remove extra folder from UI
                Model.ExtraFolders.Remove(Model.SelectedFolder.Value);

                    // Delete folder from DB
                Model.SelectedFolder.Value.Delete();

                    // Empty selected folder
                Model.SelectedFolder.Value = null;

                    // Add message to UI
                    AddMessageToPanel(MessageType.Info,
                        String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."),
                                      DeleteFolderFolderName));

                    // Select main folder
                    FolderFolderName = GetCurrentPerspective(String.Empty).ToString();

                    // Reset grid managemenet with new values
                    ResetManagement(true);

                    // Refresh the folders box widget
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        // Re-renders the folders box so the deleted folder disappears from the
                        // list on the client.
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    // Reached when no extra folder matches, or the match has no value. The folder
                    // list is left unchanged.
                    AddMessageToPanel(MessageType.Error,
                                      String.Format(
                                          GetGlobalSentenceValue("Global.Messages.NotDeletedFolder",
                                                                 "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The criteria object is replaced whenever model storage is enabled, even if one exists.
        /// Saved folder arguments then start from a fresh model instead of the previous search.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // Set the search params
            if (this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new TSARuleIndexedSearchQueryParametersModel();
            }

            // The three early returns leave the criteria at their defaults when no folder is
            // selected, it has no arguments, or it has zero arguments.
            if (!Model.SelectedFolder.HasValue)
            {
                return;
            }

            if (!Model.SelectedFolder.Value.Arguments.HasValue)
            {
                return;
            }

            if (Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount.Equals(0))
            {
                return;
            }

            // Loop all arguments
            foreach (FolderArgumentModelValueNode folderArgumentModelValueNode in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                // Argument names are matched case-insensitively, and names not listed here are
                // ignored. If the same name appears twice, the later argument wins.
                if (folderArgumentModelValueNode.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // bool.Parse accepts only "True" or "False" in any case, with surrounding
                    // whitespace. Any other stored text throws a FormatException.
                    this.Model.DisplayAdvancedParams.Value = bool.Parse(folderArgumentModelValueNode.Value.Value.Value);
                }
                if (folderArgumentModelValueNode.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = folderArgumentModelValueNode.Value.Value.Value;
                }
                if (folderArgumentModelValueNode.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Name.Value = folderArgumentModelValueNode.Value.Value.Value;
                }
                if (folderArgumentModelValueNode.Value.Name.Value.Equals("Provider", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Provider.Value = folderArgumentModelValueNode.Value.Value.Value;
                }
                if (folderArgumentModelValueNode.Value.Name.Value.Equals("EventUniqueId", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.EventUniqueId.Value = folderArgumentModelValueNode.Value.Value.Value;
                }
            }
        }

        /// <summary>
        /// Returns null when there are no extra folders or none matches. Unlike the delete lookup,
        /// the casts compare name and code exactly, so case must match.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel returnValue = null;
			if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                // SingleOrDefault throws if more than one folder has the same name and code.
                FolderModelValueNode whereExtraFolder
                    = this.Model.ExtraFolders.Value.SingleOrDefault(
                        f => (string)f.Value.Name == folderName && (string)f.Value.FolderCode == folderCode);

                if (whereExtraFolder != null)
                {
                    returnValue = whereExtraFolder.Value;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// The updatePerspective argument decides whether the perspective, the advanced-params flag
        /// and the folder widget are refreshed. Paging, ordering, the search and the grid cell are
        /// reset in every case.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective == true)
            {
                // The data storage is always enabled. ANY OTHER CHECKS MUST BE DONE BY THE PROGRAMMER (OVERRIDING THE PROPERTIES AND/OR METHODS).
                if (ModelStorageEnabled)
                {
                    // Hides the advanced search panel when the perspective changes under model
                    // storage.
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // The default sort order depends on the folder now named in FolderFolderName. Set
            // FolderFolderName before calling this method.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // Paging restarts at page 0 with rows 1 to the configured page size; a setting of "25"
            // gives rows 1 to 25. A missing or non-numeric setting makes int.Parse throw.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // Set after PerformSearch, so the flag stays false after this automatic search.
            Model.SearchExecuted.Value = false;
            if (updatePerspective == true)
            {
                RefreshFolderWidget(FolderFolderName);
            }
            // The middle cell is rebuilt before the title is set, so the title below is applied to
            // the rebuilt cell. It is then written out at the end.
            this.InitializeMainTableRowMiddleCell1Element();

            // TITLE MASTER WITH SELECTED FOLDER NAME
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                // Only folders with an owner show their label, upper-cased, as the grid title.
                // Otherwise the title from initialization stays.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Custom folders reset the same paging as ResetManagement. They run PerformCustomSearch
        /// instead of the standard search and use a fixed title.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The previous custom results are replaced with an empty collection before the custom
            // search runs.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            this.CleanUpTitleFields();
            // This title span is used without the null check that ResetManagement applies.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
    }
}
