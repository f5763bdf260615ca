/*
 * Handles folder and grid actions for the categories-groups management screen. Deleting a folder
 * removes it from the model's extra folders, then resets the grid through ResetManagement and
 * renders the folder box. ResetManagement and ResetCustomFolderManagement both reset paging to the
 * first page, rerun a search and write fresh HTML through CreateHtmlTextWriter. Paging re-queries
 * only when the requested range is not already loaded. All of these read and change the shared
 * Model, so the order of the steps inside each method matters.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Data.ObjectModels;
using Fenlalio.CommonLibrary.Common.Data.ObjectModels.Instances;
using Fenlalio.CommonLibrary.Common.References;
using Fenlalio.CommonLibrary.Common.References.Ajax;
using Fenlalio.CommonLibrary.Common.References.Metadata;
using Fenlalio.CommonLibrary.Common.References.Tree;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MetaModels.Reference;
using Fenlalio.CommonLibrary.Messages;
using Entities = Fenlalio.CommonLibrary.Common.Data.Entities;
using Fenlalio.CommonLibrary.Common.References.ViewElements;
using Fenlalio.CommonLibrary.Common.Data.ObjectModels.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Ajax;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Factory;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Plain;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Ajax;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Factory;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Plain;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugin;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Delegates;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Plugins;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Enum;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Reporting;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Enums;
using AlneDex.Mvc.Community.Common.Interfaces;
using AlneDex.Mvc.Community.Categories.Models;
using AlneDex.Services.Community.Contracts.Categories;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated {
	public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel>
	{
		#region Methods

        /// <summary>
        /// Deletes the extra folder named by DeleteFolderFolderName and DeleteFolderFolderCode. It
        /// always returns an EmptyResult, so its visible output is the panel message and the HTML
        /// rendered into the writer.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            // If either value is null or empty, nothing is deleted and no message is added.
            if (!String.IsNullOrEmpty(DeleteFolderFolderCode) && !String.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Matches name and code ignoring case under the current culture. SingleOrDefault
                // throws if two extra folders match the same pair.
                var extraFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (extraFolder != null && extraFolder.HasValue)
                {
                    // The folder is made the selection first, so that both Remove and Delete act
                    // on the same instance.
                    Model.SelectedFolder.Value = extraFolder.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    // The selection is cleared before ResetManagement runs, because
                    // ResetManagement reads SelectedFolder to set the grid title.
                    Model.SelectedFolder.Value = null;
                    AddMessageToPanel(MessageType.INFO, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // After a delete, the view falls back to the perspective GetCurrentPerspective
                    // gives for an empty folder name.
                    FolderFolderName = GetCurrentPerspective(String.Empty).ToString();
                    ResetManagement(true);
                    using (var hw = CreateHtmlTextWriter())
                    {
                        // Re-renders only the folders box, so the deleted folder disappears from
                        // the list.
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(hw);
                    }
                } else {
                    // Reached when no extra folder matches both the name and the code.
                    AddMessageToPanel(MessageType.ERROR, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Copies the selected folder's stored arguments into the model before a search. Arguments
        /// with unrecognised names are ignored, and a later argument with the same name overwrites
        /// an earlier one.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {

            // With model storage enabled, the criteria are rebuilt every time, so no values from a
            // previous search carry over.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new CategoriesGroupsSearchQueryParametersModel();
            }
            if (Model.SelectedFolder.HasValue)
            {
                if (Model.SelectedFolder.Value.Arguments.HasValue && Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0)
                {
                    foreach (var argument in Model.SelectedFolder.Value.Arguments.Value)
                    {
                        if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase)) 
                        {
                            // Boolean.Parse accepts only "true" or "false" in any case, with
                            // surrounding whitespace allowed. Any other stored value throws a
                            // FormatException.
                            Model.DisplayAdvancedParams.Value = Boolean.Parse(argument.Value.Value.Value);
                        }
                        if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                        }
                        if (argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the extra folder whose name and code match exactly, or null when there are no
        /// extra folders or none match.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel folder = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                // Unlike DeleteFolderInternal, this comparison is case-sensitive. It also throws
                // if more than one folder matches.
                var currentFolder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                if (currentFolder != null)
                {
                    folder = currentFolder.Value;
                }
            }
            return folder;
        }

        /// <summary>
        /// Returns the standard grid to its first page for FolderFolderName and writes the middle
        /// cell. Pass true when the folder or perspective changed, so that the perspective and the
        /// folder widget are refreshed as well.
        /// </summary>
        private void ResetManagement(Boolean updatePerspective)
        {
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // SearchCriteria.Value must already be set, or this line throws.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The page window becomes 1 to DefaultGridPageSize, for example 1 to 20 when the
            // setting is "20". Int32.Parse throws if the setting is missing or not a number.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
			// The flag is cleared after PerformSearch, so the reset does not count as a user-run
			// search.
			Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }
            InitializeMainTableRowMiddleCell1Element();
            // The title shows the selected folder's label in upper case, but only for a folder
            // with an owner. Otherwise the title is left as
            // InitializeMainTableRowMiddleCell1Element set it.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue)
            {
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle!=null) {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
                }
            }
            using (HtmlTextWriter hw = CreateHtmlTextWriter())
            {
                WriteCell(hw, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// The counterpart of ResetManagement for custom searches. It empties the previous custom
        /// result before PerformCustomSearch, rebuilds the field partial before the grid is
        /// refreshed at page 0, and writes that partial last.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text =  new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

        /// <summary>
        /// Moves the result grid to Model.PageNumber and queries again only when the requested end
        /// index lies outside what is already loaded.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            var maxVisibleDocuments = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // For example, with 20 rows loaded, a 20-row window and a requested endIdx of 39, both
            // comparisons hold, so a new search runs. With endIdx 15, the loaded rows are reused.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > maxVisibleDocuments))
            {
                // The criteria indices are shifted up by one into the model's indices. For
                // example, startIdx 20 and endIdx 39 become 21 and 40.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx + 1;
                PerformSearch(ModelStorageEnabled);
            }
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
		#endregion

		#region Freezable grids Actions
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort, CategoriesGroupsManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CategoriesGroupsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name)
		{
			return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name);
		}
		#endregion
    }
}
