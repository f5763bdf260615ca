namespace AlneDex.Mvc.Community.Help.Controllers.Generated {
    
    
    /// <summary>
    /// Controller for the Help Management Screen
    /// </summary>
    public abstract partial class HelpManagerManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementModel> {

        #region Advanced Search

        /// <summary>
        /// Sets the advanced search parameters with the values found in the formular arguments of the folder.<br/>
        /// NOTE: Formular arguments can be created and reconfigured for any folder without the need of code.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters() {
            // With model storage enabled the criteria are always rebuilt from scratch, so folder
            // arguments never mix with criteria left over from a previous request.
            if (base.Model.SearchCriteria.Value == null || this.ModelStorageEnabled) {
                base.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryParametersModel();
            }
            // Without a selected folder, or with a folder that has no arguments, the criteria stay
            // at their fresh defaults.
            if (!base.Model.SelectedFolder.HasValue) {
                return;
            }
            if (!base.Model.SelectedFolder.Value.Arguments.HasValue || base.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0) {
                return;
            }
            // Only the five argument names below are applied; any other folder argument is
            // ignored, and names are matched case-insensitively under the current culture.
            foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode parameter in base.Model.SelectedFolder.Value.Arguments.Value) {
                if (parameter.Value.Name.Value.Equals("DisplayAdvancedParams", System.StringComparison.CurrentCultureIgnoreCase)) {
                    // bool.Parse throws FormatException on anything but "true" or "false" (any
                    // case, surrounding whitespace allowed), so a bad DisplayAdvancedParams
                    // argument fails the whole call.
                    base.Model.DisplayAdvancedParams.Value = bool.Parse(parameter.Value.Value.Value);
                }
                if (parameter.Value.Name.Value.Equals("AllWords2Search", System.StringComparison.CurrentCultureIgnoreCase)) {
                    base.Model.SearchCriteria.Value.AllWords2Search.Value = parameter.Value.Value.Value;
                }
                if (parameter.Value.Name.Value.Equals("PageId", System.StringComparison.CurrentCultureIgnoreCase)) {
                    base.Model.SearchCriteria.Value.PageId.Value = parameter.Value.Value.Value;
                }
                if (parameter.Value.Name.Value.Equals("PageTitle", System.StringComparison.CurrentCultureIgnoreCase)) {
                    base.Model.SearchCriteria.Value.PageTitle.Value = parameter.Value.Value.Value;
                }
                if (parameter.Value.Name.Value.Equals("UrlForWiki", System.StringComparison.CurrentCultureIgnoreCase)) {
                    base.Model.SearchCriteria.Value.UrlForWiki.Value = parameter.Value.Value.Value;
                }
            }
        }

        #endregion

        #region Folder

        /// <summary>
        /// Gets the selected folder.
        /// </summary>
        /// <param name="folderName">Name of the folder.</param>
        /// <param name="folderCode">The folder code.</param>
        /// <returns>A Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel that represents SelectedFolder.</returns>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode) {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel folderModel = null;
            if (base.Model.ExtraFolders.HasValue && base.Model.ExtraFolders.Value.ChildNodesCount > 0) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode> folderModels = base.Model.ExtraFolders.Value;
                // SingleOrDefault throws InvalidOperationException if two extra folders share the
                // same name and code, so that pair must be unique in ExtraFolders.
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode selectedFolderModel = System.Linq.Enumerable.SingleOrDefault(folderModels, folder => ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(folder.Value)).Name.Value == folderName && (string)((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(folder.Value)).FolderCode == folderCode);
                if (selectedFolderModel != null) {
                    folderModel = selectedFolderModel.Value;
                }
            }
            // Returns null when there are no extra folders or none matches both name and code.
            return folderModel;
        }
        #endregion

        #region Perspective
        /// <summary>
        /// Restores the standard search view to page one with the folder's default sort, runs the
        /// search, and redraws the grid cell. Pass updatePerspective to also recompute the
        /// perspective and refresh the folder widget.
        /// </summary>
        private void ResetManagement(bool updatePerspective) {
            if (updatePerspective) {
                if (this.ModelStorageEnabled) {
                    base.Model.DisplayAdvancedParams.Value = false;
                }
				base.Model.CurrentPerspective = this.GetCurrentPerspective(FolderFolderName);
            }
            base.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(FolderFolderName);
            // Page zero with indexes 1 to DefaultGridPageSize is the first page; a page size of 25
            // gives rows 1 to 25.
            base.Model.PageNumber.Value = 0;
            base.Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize app setting is missing or not an
            // integer.
            base.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.PerformSearch(false);
			// Cleared after the search so the view treats this as a reset rather than a search the
			// user ran.
			base.Model.SearchExecuted.Value = false;
			if (updatePerspective) {
				this.RefreshFolderWidget(FolderFolderName);
			}
            this.InitializeMainTableRowMiddleCell1Element();
            // The title is set only for a folder that has an owner and when the title span exists;
            // otherwise it keeps its previous text.
            if (base.Model.SelectedFolder.HasValue && base.Model.SelectedFolder.Value.Owner.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            // The cell must be rewritten after the title changes so the new title is part of the
            // output.
            using (System.Web.UI.HtmlTextWriter _htmlWriter = this.CreateHtmlTextWriter()) {
                this.WriteCell(_htmlWriter, this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        #endregion

        #region CustomQuery

        /// <summary>
        /// Resets the custom search view: the result is emptied before PerformCustomSearch so no
        /// rows from the previous query remain, and the grid, folder widget and title are refreshed
        /// afterwards.
        /// </summary>
        private void ResetCustomFolderManagement() {
            base.Model.CurrentPerspective = this.GetCurrentPerspective(FolderFolderName);
            base.Model.PageNumber.Value = 0;
            base.Model.StartIndex.Value = 1;
            base.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            base.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            this.PerformCustomSearch();
            base.Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();
            this.RefreshCustomSearchGrid(0);
            this.RefreshFolderWidget(FolderFolderName);

            // Title fields are cleared before the fixed custom-search title is set. Unlike
            // ResetManagement, this assumes the title span is not null.
            this.CleanUpTitleFields();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH");
            this.WriteFieldsPartial();
        }
        #endregion

        #region ActionMethods

        protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal() {
            long? idx = base.Model.SearchCriteria.Value.EndIdx.Value;
            // Falls back to the configured DefaultGridPageSize when the model has no end index
            // yet.
            int pageSize = base.Model.EndIndex.HasValue ? base.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Fetches again only when there is no result yet, or when the requested end index is
            // past both the rows already loaded and one page; otherwise the cached rows are paged
            // in memory. For example, with 100 rows loaded and a page size of 20, asking for row
            // 120 triggers a fetch, while asking for row 80 does not.
            if (base.Model.MatchingResult.Value == null || (idx > base.Model.MatchingResult.Value.ChildNodesCount && idx > pageSize)) {
                // The criteria indexes are zero-based and the model's are one-based, hence the
                // plus one; StartIdx 40 becomes StartIndex 41.
                base.Model.StartIndex.Value = (int)(base.Model.SearchCriteria.Value.StartIdx.Value + 1);
                base.Model.EndIndex.Value = (int)idx + 1;
                this.PerformSearch(this.ModelStorageEnabled);
            }
            this.RefreshMatchingResultsGrid(base.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Lists the order by.
        /// </summary>
		/// <param name="columnId">The columnId is the index of the table with the link and not the index of the COLUMN index</param>
		/// <param name="sort">The sort.</param>
        /// <param name="perspective">The perspective.</param>
        /// <param name="allWords2Search">The allWords2Search.</param>
        /// <param name="pageNumber">A Nullable&lt;int&gt; that represents the pageNumber.</param>
        /// <param name="startIdx">A Nullable&lt;long&gt; that represents the startIdx.</param>
        /// <param name="endIdx">A Nullable&lt;long&gt; that represents the endIdx.</param>
        /// <param name="currentPagingStyle">A Nullable&lt;int&gt; that represents the currentPagingStyle.</param>
        /// <param name="displayAdvancedParams">A Nullable&lt;bool&gt; that represents the displayAdvancedParams.</param>
        /// <param name="orderParam">A Nullable&lt;AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract&gt; that represents the orderParam.</param>
        /// <param name="searchExecuted">A Nullable&lt;bool&gt; that represents the searchExecuted.</param>
        /// <param name="pageId">The pageId.</param>
        /// <param name="pageTitle">The pageTitle.</param>
        /// <param name="urlForWiki">The urlForWiki.</param>
        /// <returns>
        /// An instance of an object that implements the IActionResult interface that is to be returned to the requesting client.
        /// </returns>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, System.Nullable<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string pageId, string pageTitle, string urlForWiki) {
            return this.ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, pageId, pageTitle, urlForWiki);
        }

        /// <summary>
        /// Lists the order by internal.
        /// </summary>
		/// <param name="columnId">The columnId is the index of the table with the link and not the index of the COLUMN index</param>
        /// <param name="sort">The sort.</param>
        /// <param name="perspective">The perspective.</param>
        /// <param name="allWords2Search">The allWords2Search.</param>
        /// <param name="pageNumber">A Nullable&lt;int&gt; that represents the pageNumber.</param>
        /// <param name="startIdx">A Nullable&lt;long&gt; that represents the startIdx.</param>
        /// <param name="endIdx">A Nullable&lt;long&gt; that represents the endIdx.</param>
        /// <param name="currentPagingStyle">A Nullable&lt;int&gt; that represents the currentPagingStyle.</param>
        /// <param name="displayAdvancedParams">A Nullable&lt;bool&gt; that represents the displayAdvancedParams.</param>
        /// <param name="orderParam">A Nullable&lt;AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract&gt; that represents the orderParam.</param>
        /// <param name="searchExecuted">A Nullable&lt;bool&gt; that represents the searchExecuted.</param>
        /// <param name="pageId">The pageId.</param>
        /// <param name="pageTitle">The pageTitle.</param>
        /// <param name="urlForWiki">The urlForWiki.</param>
        /// <returns>
        /// An instance of an object that implements the IActionResult interface that is to be returned to the requesting client.
        /// </returns>
        protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, System.Nullable<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string pageId, string pageTitle, string urlForWiki) {
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxPageId = pageId;
            this._advancedSearchAjaxPageTitle = pageTitle;
            this._advancedSearchAjaxUrlForWiki = urlForWiki;
            this._currentPerspective = perspective;
            // The model is built here only when it is not restored from storage and has not been
            // created yet in this request.
            if (!this.ModelStorageEnabled && base.Model == null) {
                if (!this._currentPerspective.HasValue) {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false);
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Help Manager Management"));
            }
            // Copies the values captured above from the query string into the model's search
            // criteria, so it must run after the fields are assigned and after the model exists.
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // A new sort clears both indexes so the search does not reuse the old page window.
            if (!string.IsNullOrWhiteSpace(sort)) {
                base.Model.StartIndex.Value = null;
                base.Model.EndIndex.Value = null;
                base.Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract>(sort);
            }
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            // GetValueOrDefault shows page zero when the request carried no page number.
            this.RefreshMatchingResultsGrid(base.Model.PageNumber.Value.GetValueOrDefault(0));
            return new System.Web.Mvc.EmptyResult();
        }

        #endregion
    }
}
