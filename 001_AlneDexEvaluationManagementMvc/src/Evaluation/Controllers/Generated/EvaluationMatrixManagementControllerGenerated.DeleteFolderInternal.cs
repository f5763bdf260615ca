/*
 * Deletes a saved search folder of the evaluation matrix management page and resets the search
 * grid, folder widget and paging. DeleteFolderInternal finds the folder in Model.ExtraFolders by
 * name and code, removes and deletes it, then calls ResetManagement, which resets paging, reruns
 * the search and writes the refreshed grid cell. ResetManagement and ResetCustomFolderManagement
 * both depend on FolderFolderName having been set first, because they derive the perspective and
 * folder widget from it. SetSelectedFolderAdvancedSearchParameters copies a selected folder's
 * stored arguments into the search criteria. ResultListGoToPageInternal searches again only when
 * the requested page lies beyond the rows already loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Security.Providers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.MvcLib.CodeGenerator.View;
using Fenlalio.CommonLibrary.MvcLib.ViewElementAttributes;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Exceptions;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region Class:EvaluationMatrixManagementControllerGenerated
    public abstract partial class EvaluationMatrixManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementModel>
    {

        #region Methods

        protected virtual ActionResult DeleteFolderInternal()
        {
            // If either the folder code or the folder name is empty, nothing is deleted, no
            // message is added and an empty result is still returned.
            if (!String.IsNullOrEmpty(this.DeleteFolderFolderCode) && !String.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // Name and code are both compared ignoring case under the current culture.
                // SingleOrDefault returns null when nothing matches and throws when more than one
                // folder matches.
                FolderModelValueNode en_folder = this.Model.ExtraFolders.Value.SingleOrDefault(delegate(FolderModelValueNode folder) { return folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase); });
                if (en_folder != null && en_folder.HasValue)
                {
                    // SelectedFolder points at the matched instance, so the same object is removed
                    // from ExtraFolders and then deleted.
                    this.Model.SelectedFolder.Value = en_folder.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    // SelectedFolder is cleared before ResetManagement runs, because
                    // ResetManagement reads it to set the grid title.
                    this.Model.SelectedFolder.Value = null;
                    this.AddMessageToPanel(MessageType.Success, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                    // FolderFolderName is set to the default perspective for an empty name, and
                    // ResetManagement reads it for the perspective, sort order and folder widget.
                    this.FolderFolderName = this.GetCurrentPerspective(String.Empty).ToString();
                    this.ResetManagement(true);
                    // The folders box is rendered after the reset, so its output no longer
                    // includes the deleted folder.
                    using (HtmlTextWriter htw_html = CreateHtmlTextWriter())
                    {
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htw_html);
                    }
                }
                else
                {
                    this.AddMessageToPanel(MessageType.Alert, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }
            // The response body comes from the writers above, so the action itself returns an
            // empty result.
            return new EmptyResult();
        }

        /// <summary>
        /// This method updates both the Advanced Search parameters to the values of the previously Selected Folder.
        /// The Advanced Search Query Parameters will be reloaded for the setted folder, then its arguments.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // With model storage enabled, the criteria are always replaced by a fresh instance, so
            // only the folder's arguments below fill them.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixSearchQueryParametersModel();
            }
            if (this.Model.SelectedFolder.HasValue == false)
            {
                return;
            }
            // A folder without arguments leaves the criteria as created or kept above.
            if ((!this.Model.SelectedFolder.Value.Arguments.HasValue) || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }
            // Argument names ignore case, and names other than the three handled are ignored. If a
            // name repeats, the last one wins.
            foreach (FolderArgumentModelValueNode fa_argument in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                if (fa_argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // bool.Parse accepts only "true" or "false", ignoring case and surrounding
                    // whitespace. Any other value throws a FormatException.
                    this.Model.DisplayAdvancedParams.Value = bool.Parse(fa_argument.Value.Value.Value);
                }
                if (fa_argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = fa_argument.Value.Value.Value;
                }
                if (fa_argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Name.Value = fa_argument.Value.Value.Value;
                }
            }
        }

        #region Folder Methods

        /// <summary>
        /// Returns null when there are no extra folders or no match. Unlike DeleteFolderInternal,
        /// both comparisons here are case-sensitive, and a duplicate match makes SingleOrDefault
        /// throw.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel fm_selectedFolder = null;
            if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                FolderModelValueNode fmvn_selected = this.Model.ExtraFolders.Value.SingleOrDefault(delegate(FolderModelValueNode f) { return f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode; });
                if (fmvn_selected != null)
                {
                    fm_selectedFolder = fmvn_selected.Value;
                }
            }
            return fm_selectedFolder;
        }
        /// <summary>
        /// Resets search manager cached parameters, such as <![CDATA[Model.CurrentPerspective]]> and resets grid controller.
        /// </summary>
        /// <param name="updatePerspective">This is the extra param added by folder resets (add or delete).</param>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                // With model storage enabled, the advanced parameters panel is hidden again when
                // folders change.
                if (this.ModelStorageEnabled)
                {
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                this.Model.CurrentPerspective = this.GetCurrentPerspective(FolderFolderName);
            }
            // Paging restarts at the first page. For example, DefaultGridPageSize "20" gives
            // PageNumber 0, StartIndex 1 and EndIndex 20. int.Parse throws if the setting is
            // missing or not numeric.
            this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // The search runs before SearchExecuted is set to false, so the flag ends up false
            // even though results were loaded.
            this.PerformSearch(false);
            this.Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                this.RefreshFolderWidget(FolderFolderName);
            }
            this.InitializeMainTableRowMiddleCell1Element();
            // The grid title is the uppercased folder label, set only when a folder with an owner
            // is selected and the title span exists. Otherwise the title keeps its value.
            if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            using (HtmlTextWriter htw_html = CreateHtmlTextWriter())
            {
                this.WriteCell(htw_html, this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        /// <summary>
        /// Resets search manager parameters related to constant query search tab.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            // Unlike ResetManagement, this always updates the perspective and folder widget. It
            // also empties CustomQueryResult before PerformCustomSearch fills it.
            this.Model.CurrentPerspective = this.GetCurrentPerspective(FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.PerformCustomSearch();
            this.Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();
            this.RefreshCustomSearchGrid(0);
            this.RefreshFolderWidget(FolderFolderName);
            this.CleanUpTitleFields();
            // The title span is used here without the null check ResetManagement makes.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            this.WriteFieldsPartial();
        }

        #endregion

        #region Results Interface methods

        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? li_lastPageEndIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            // The page size is EndIndex when it has a value, otherwise the configured default.
            int li_pagesize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Example: page size 20, 20 loaded rows, requested EndIdx 40. Both comparisons hold,
            // so StartIndex becomes StartIdx + 1 and EndIndex becomes 41 before searching. With
            // EndIdx 20, no new search runs. A null EndIdx makes both comparisons false, so a new
            // search then happens only when MatchingResult is null.
            if (this.Model.MatchingResult.Value == null || (li_lastPageEndIdx > this.Model.MatchingResult.Value.ChildNodesCount && li_lastPageEndIdx > li_pagesize))
            {
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int)li_lastPageEndIdx + 1;
                this.PerformSearch(this.ModelStorageEnabled);
            }
            // The grid is redrawn for the current page number whether or not a new search ran.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        #endregion

        #endregion

        #region Actions
        #region UpdateFolderInterface Actions

        /// <summary>
        /// GET action that passes every query-string value unchanged to ResultListOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, EvaluationMatrixManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name)
        {
           return this.ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name);
        }

        #endregion
        #endregion

    }
    #endregion
}
