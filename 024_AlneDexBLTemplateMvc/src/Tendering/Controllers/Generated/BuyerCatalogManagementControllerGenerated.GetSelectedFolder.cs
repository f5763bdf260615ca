/*
 * Runs the folder lookup, grid reset, paging, sort and model-initialisation logic for the buyer
 * catalog management screen, working on the shared Model. The reset helpers put paging back to its
 * first page, using the DefaultGridPageSize app setting as the end index. They re-run either the
 * standard search or the custom query search, then redraw the widgets and markup that depend on
 * it. The go-to-page actions only run a new search when the requested range goes past the rows
 * already loaded. Otherwise they redraw the grid from those rows. The order-by action stores every
 * bound argument in _advancedSearchAjax fields, builds a model if needed, applies the sort and
 * searches again.
 */
using System;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Buyer contracts search screen
    /// </summary>
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel>
    {
        /// <summary>
        /// Returns the ExtraFolders node whose name and folder code both match (ordinal,
        /// case-sensitive string equality), or null when there are no extra folders, the list is
        /// empty or nothing matches; SingleOrDefault throws if two nodes match.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel selectedFolder = null;
            // Checks that the list exists and has children before it is searched.
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                var childNodes = Model.ExtraFolders.Value;
                var folder = childNodes.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);

                if (folder != null)
                {
                    selectedFolder = folder.Value;
                }
            }
            return selectedFolder;
        }
        /// <summary>
        /// Resets the standard grid to its first page and searches again. When updatePerspective is
        /// true, it also recomputes the perspective from FolderFolderName, hides the advanced
        /// parameters when model storage is on, and refreshes the folder widget.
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
            // Goes back to the folder's default sort order, so a column sort picked earlier does
            // not carry over into the reset.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // StartIndex 1 and EndIndex = page size describe the first page, for example rows 1 to
            // 20 when DefaultGridPageSize is "20"; Int32.Parse throws if the setting is missing or
            // not numeric.
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // Runs after PerformSearch, so the model reports no executed search once the reset
            // finishes, whatever the search left in this flag.
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }
            // The cell element is initialised before its title span is read; the title is only
            // replaced when the selected folder has an owner and the span exists, and then it
            // shows the folder label in upper case.
            this.InitializeMainTableRowMiddleCell1Element();
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            // Writes the refreshed middle cell to the response; the using block disposes the
            // writer afterwards.
            using (System.Web.UI.HtmlTextWriter closeContentsCellHtmlTextWriter = this.CreateHtmlTextWriter())
            {
                WriteCell(closeContentsCellHtmlTextWriter, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// The custom-query version of the reset: it always recomputes the perspective and
        /// refreshes the folder widget, and it empties CustomQueryResult before PerformCustomSearch
        /// so no rows from the old query are left.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            // The title fields are cleaned up before the fixed "CUSTOM SEARCH" title is set, and
            // WriteFieldsPartial then renders that state.
            this.CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH");
            this.WriteFieldsPartial();
        }

        #region ResultListGoToPage
        /// <summary>
        /// Runs a new search only if there are no results yet, or if the requested end index is
        /// past both the loaded row count and the current EndIndex. For example, with 20 rows
        /// loaded and EndIndex 20, a request with StartIdx 20 and EndIdx 39 sets StartIndex 21 and
        /// EndIndex 40 and searches. A request with EndIdx 15 only redraws the grid.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ResultListGoToPageInternal()
        {
            Int64? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            Int32 endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A null endIdx makes both lifted comparisons false, so with results present no new
            // search runs.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > endIndex))
            {
                // The +1 turns the request's indices into the one-based StartIndex/EndIndex form,
                // the same one the reset uses when it sets StartIndex to 1.
                Model.StartIndex.Value = (Int32)(Model.SearchCriteria.Value.StartIdx.Value + 1);
                Model.EndIndex.Value = (Int32)endIdx.Value + 1;
                this.PerformSearch(this.ModelStorageEnabled);
            }
            this.RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new global::System.Web.Mvc.EmptyResult();
        }
        #endregion

        #region ResultListOrderBy
        /// <summary>
        /// A GET-only action that passes every argument on to the virtual
        /// ResultListOrderByInternal.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute((global::System.Web.Mvc.HttpVerbs.Get))]
        public global::System.Web.Mvc.ActionResult ResultListOrderBy(String columnId, String sort, Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum> perspective, String allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, String catalogTitle, String catalogReference, String mainCategoryCPV, String mainCategoryCPVText, String mainCategoryCALVALIO, String mainCategoryCALVALIOText, String supplierName, String supplierNameText, String contractingAuthName, String contractingAuthNameText, String createDateFrom, String createDateTo, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogTypeDataContract> catalogType, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            return this.ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, catalogTitle, catalogReference, mainCategoryCPV, mainCategoryCPVText, mainCategoryCALVALIO, mainCategoryCALVALIOText, supplierName, supplierNameText, contractingAuthName, contractingAuthNameText, createDateFrom, createDateTo, catalogType, state);
        }

        /// <summary>
        /// Copies each bound argument into its _advancedSearchAjax field before
        /// ProcessAdvancedSearchAjaxBoundArguments is called, so that call sees the full set of
        /// values from this request.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ResultListOrderByInternal(String columnId, String sort, Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum> perspective, String allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, String catalogTitle, String catalogReference, String mainCategoryCPV, String mainCategoryCPVText, String mainCategoryCALVALIO, String mainCategoryCALVALIOText, String supplierName, String supplierNameText, String contractingAuthName, String contractingAuthNameText, String createDateFrom, String createDateTo, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogTypeDataContract> catalogType, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxCatalogTitle = catalogTitle;
            this._advancedSearchAjaxCatalogReference = catalogReference;
            this._advancedSearchAjaxMainCategoryCPV = mainCategoryCPV;
            this._advancedSearchAjaxMainCategoryCPVText = mainCategoryCPVText;
            this._advancedSearchAjaxMainCategoryCALVALIO = mainCategoryCALVALIO;
            this._advancedSearchAjaxMainCategoryCALVALIOText = mainCategoryCALVALIOText;
            this._advancedSearchAjaxSupplierName = supplierName;
            this._advancedSearchAjaxSupplierNameText = supplierNameText;
            this._advancedSearchAjaxContractingAuthName = contractingAuthName;
            this._advancedSearchAjaxContractingAuthNameText = contractingAuthNameText;
            DateTime createDateFrom__Variable;
            // Date strings are parsed with DateTime.TryParse using the current culture; a null,
            // empty or unparseable value becomes a null date rather than an error.
            if (DateTime.TryParse(createDateFrom, out createDateFrom__Variable))
            {
                this._advancedSearchAjaxCreateDateFrom = createDateFrom__Variable;
            }
            else
            {
                this._advancedSearchAjaxCreateDateFrom = new Nullable<DateTime>();
            }
            DateTime createDateTo__Variable;
            if (DateTime.TryParse(createDateTo, out createDateTo__Variable))
            {
                this._advancedSearchAjaxCreateDateTo = createDateTo__Variable;
            }
            else
            {
                this._advancedSearchAjaxCreateDateTo = new Nullable<DateTime>();
            }
            this._advancedSearchAjaxCatalogType = catalogType;
            this._advancedSearchAjaxState = state;
            this._currentPerspective = perspective;
            // If model storage is NOT enabled, then init the model
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // A fresh model is built here only when model storage is off and there is no model
                // yet; it also gets the screen's page name label.
                InitializeModel();
                Model.CurrentPageName = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Buyer Contract Management"));
            }
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort clears StartIndex and EndIndex and sets the order parameter parsed
            // by GetSortOrder; a blank sort keeps the current order and indices.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<global::AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract>(sort);
            }
            this.PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number falls back to page 0.
            this.RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new global::System.Web.Mvc.EmptyResult();
        }
        #endregion

        #region CustomQueryResultGridGoToPage
        /// <summary>
        /// Works like ResultListGoToPageInternal but on CustomQueryResult, and redraws the custom
        /// search grid.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult CustomQueryResultGridGoToPageInternal()
        {
            Int64? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            Int32 endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Uses the same paging rule as ResultListGoToPageInternal, based on the custom query
            // results.
            if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > endIndex))
            {
                Model.StartIndex.Value = (Int32)(Model.SearchCriteria.Value.StartIdx.Value + 1);
                Model.EndIndex.Value = (Int32)endIdx.Value + 1;
                // PerformCustomSearch takes no model-storage flag, unlike the standard
                // PerformSearch call.
                this.PerformCustomSearch();
            }
            this.RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new global::System.Web.Mvc.EmptyResult();
        }
        #endregion

        #region CustomQueryResultGridOrderBy
        /// <summary>
        /// A GET-only action that passes the column and sort to
        /// CustomQueryResultGridOrderByInternal.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute((global::System.Web.Mvc.HttpVerbs.Get))]
        public global::System.Web.Mvc.ActionResult CustomQueryResultGridOrderBy(String columnId, String sort)
        {
            return this.CustomQueryResultGridOrderByInternal(columnId, sort);
        }
        #endregion

        /// <summary>
        /// Fills the model from the tendering service's init call unless
        /// AvoidCallingInitTransaction is set; in that case this method leaves the model and page
        /// name untouched.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogManagementModelResponseMessage response = null;
                // The service client is disposed when the using block ends, but the response it
                // returned stays in the outer variable for FillModel.
                using (global::AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new global::AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogManagementModelRequestMessage request = new global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogManagementModelRequestMessage(this.CurrentUserContext);
                    // Lets the request carry extra fields before it is sent; it is built from
                    // CurrentUserContext.
                    this.FillInitModelRequestMessage(request);
                    response = serviceClient.InitBuyerCatalogManagementModel(request);
                }
                // FillModel runs after the client has been disposed, so it only works on the
                // response it was given.
                this.FillModel(response);
                Model.CurrentPageName = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Buyer Contract Management"));
            }
        }
    }
}
