/*
 * Resets, pages, sorts and first loads the search result grids of the public operations rides
 * management screen, all through the shared Model. The two reset methods put paging back on the
 * first page, sized by the DefaultGridPageSize app setting, run a search, clear SearchExecuted and
 * redraw the grid area. The go-to-page methods search again only when the requested end index goes
 * past the rows already loaded. ResultListOrderByInternal copies the posted form values into
 * _advancedSearchAjax fields, builds a model if none is stored, applies the sort and searches.
 * InitModelInternal fills the model from the tendering service.
 */
#pragma warning disable 1591

using System;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Mvc.Community.Rides.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Global;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Tags;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Metamodel;
using Fenlalio.CommonLibrary.MvcBase;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel> {
        
        /// <summary>
        /// When updatePerspective is true, this also recomputes the perspective for the current
        /// folder and refreshes the folder widget. Advanced parameters are hidden only when model
        /// storage is enabled as well. The order is reset before the search so that the search
        /// sorts by the folder's default order.
        /// </summary>
        private void ResetManagement(bool updatePerspective) {
            if (updatePerspective) {
                if (this.ModelStorageEnabled) {
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                this.Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
            }
            this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.FolderFolderName);
            // With a DefaultGridPageSize of 20, this shows page 0 covering rows 1 to 20. int.Parse
            // throws if the setting is missing or not a number.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.PerformSearch(false);
            // The flag is left false after this reset even though a search has just run.
            this.Model.SearchExecuted.Value = false;
            if (updatePerspective) {
                this.RefreshFolderWidget(this.FolderFolderName);
            }
            this.InitializeMainTableRowMiddleCell1Element();
            // The grid title becomes the upper-cased folder label only for a selected folder that
            // has an owner and only when the title span exists. Otherwise the title keeps its
            // text.
            if ((this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue
                        && (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null))) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            // Only the middle cell is rewritten, after the title change above, so the new title is
            // included. The using block disposes the writer.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                this.WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Unlike ResetManagement, this always recomputes the perspective and refreshes the folder
        /// widget. The previous custom results are replaced by an empty node before
        /// PerformCustomSearch, so stale rows are not kept. The title is fixed to CUSTOM SEARCH,
        /// and unlike ResetManagement the span is not null-checked first.
        /// </summary>
        private void ResetCustomFolderManagement() {
            this.Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.PerformCustomSearch();
            this.Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();
            this.RefreshCustomSearchGrid(0);
            this.RefreshFolderWidget(this.FolderFolderName);
            this.CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(@"CUSTOM SEARCH");
            this.WriteFieldsPartial();
        }
        
        /// <summary>
        /// A new search runs only when no results are loaded, or when the requested end index
        /// (SearchCriteria.EndIdx) is beyond both the loaded row count and the page size. A null
        /// EndIdx makes both comparisons false. Example: EndIdx 40 with 20 rows loaded and a page
        /// size of 20 searches again; EndIdx 20 with 20 rows loaded only redraws.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal() {
            long? matchingResultsSize = this.Model.SearchCriteria.Value.EndIdx.Value;
            int currentPageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (((this.Model.MatchingResult.Value == null) 
                        || ((matchingResultsSize > this.Model.MatchingResult.Value.ChildNodesCount) 
                        && (matchingResultsSize > currentPageSize)))) {
                // The criteria indexes are shifted up by one, so StartIdx 20 and EndIdx 40 give
                // StartIndex 21 and EndIndex 41. The cast to int narrows the long values.
                this.Model.StartIndex.Value = ((int)(this.Model.SearchCriteria.Value.StartIdx.Value + 1));
                this.Model.EndIndex.Value = ((int)(matchingResultsSize.Value + 1));
                this.PerformSearch((this.ModelStorageEnabled == true));
            }
            // PageNumber must hold a value here; an empty nullable throws when read with Value.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        
        /// <summary>
        /// This public POST action only forwards to the virtual Internal method, so a derived
        /// controller can override the behaviour without changing the route.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(string columnId, string sort, System.Nullable<PublicOperationsRidesManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string publicOperationName, string pOCompanyCode, string pOCompanyCodeText, string name, string description, string publishDateFrom, string publishDateTo, string rideCompanyCode, string rideCompanyCodeText, string categoryCode) {
            return this.ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, publicOperationName, pOCompanyCode, pOCompanyCodeText, name, description, publishDateFrom, publishDateTo, rideCompanyCode, rideCompanyCodeText, categoryCode);
        }
        
        /// <summary>
        /// Every posted value is stored in an _advancedSearchAjax field before the model is built
        /// and before ProcessAdvancedSearchAjaxBoundArguments runs, so these assignments must stay
        /// first.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, System.Nullable<PublicOperationsRidesManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string publicOperationName, string pOCompanyCode, string pOCompanyCodeText, string name, string description, string publishDateFrom, string publishDateTo, string rideCompanyCode, string rideCompanyCodeText, string categoryCode) {
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxPublicOperationName = publicOperationName;
            this._advancedSearchAjaxPOCompanyCode = pOCompanyCode;
            this._advancedSearchAjaxPOCompanyCodeText = pOCompanyCodeText;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxDescription = description;
            // A date that is empty, null or unparsable becomes null rather than raising an error.
            // The same applies to publishDateTo below.
            DateTime parsedPublishDateFrom;
            if (DateTime.TryParse(publishDateFrom, out parsedPublishDateFrom)) {
                this._advancedSearchAjaxPublishDateFrom = parsedPublishDateFrom;
            }
            else {
                this._advancedSearchAjaxPublishDateFrom = default(System.Nullable<System.DateTime>);
            }
            DateTime parsedPublishDateTo;
            if (DateTime.TryParse(publishDateTo, out parsedPublishDateTo)) {
                this._advancedSearchAjaxPublishDateTo = parsedPublishDateTo;
            }
            else {
                this._advancedSearchAjaxPublishDateTo = default(System.Nullable<System.DateTime>);
            }
            this._advancedSearchAjaxRideCompanyCode = rideCompanyCode;
            this._advancedSearchAjaxRideCompanyCodeText = rideCompanyCodeText;
            // An empty category code is stored as null, so an empty and a missing category are
            // treated the same.
            this._advancedSearchAjaxCategoryCode = (string.IsNullOrEmpty(categoryCode) ? null : categoryCode);
            this._currentPerspective = perspective;
            // A model is built here only when model storage is off and no model exists yet. In
            // that case the page name is set just after InitializeModel.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false, null, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Public Operations Rides"));
            }
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort clears both grid indexes and replaces the order with one parsed
            // from the sort string. A blank sort keeps the current order.
            if (!string.IsNullOrWhiteSpace(sort)) {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<PublicOperationRidesSearchOrderParamDataContract>(sort);
            }
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            // A missing page number falls back to page 0 here, unlike the go-to-page methods,
            // which need it set.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }
        
        /// <summary>
        /// This follows ResultListGoToPageInternal but checks CustomQueryResult and runs the custom
        /// search, with the same index shift and the same conditions for searching again.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal() {
            long? matchingResultsSize = this.Model.SearchCriteria.Value.EndIdx.Value;
            int currentPageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (((this.Model.CustomQueryResult.Value == null) 
                        || ((matchingResultsSize > this.Model.CustomQueryResult.Value.ChildNodesCount) 
                        && (matchingResultsSize > currentPageSize)))) {
                this.Model.StartIndex.Value = ((int)(this.Model.SearchCriteria.Value.StartIdx.Value + 1));
                this.Model.EndIndex.Value = ((int)(matchingResultsSize.Value + 1));
                this.PerformCustomSearch();
            }
            // This redraws the custom query grid at the stored page. PageNumber must be set
            // before this call.
            this.RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        
        /// <summary>
        /// This public POST action forwards to CustomQueryResultGridOrderByInternal so a derived
        /// controller can change the sorting.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort) {
            return this.CustomQueryResultGridOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// The service is called only when AvoidCallingInitTransaction is false. Otherwise the
        /// model is left as it is and the page name is not set. The request carries the current
        /// user context and is completed by FillInitModelRequestMessage before the call.
        /// </summary>
        protected override void InitModelInternal() {
            if ((this.AvoidCallingInitTransaction == false)) {
                InitPublicOperationsRidesManagementModelResponseMessage initializeScreenResponse = null;
                using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient()) {
                    InitPublicOperationsRidesManagementModelRequestMessage initializeScreenRequest = new InitPublicOperationsRidesManagementModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(initializeScreenRequest);
                    initializeScreenResponse = tenderingServiceClient.InitPublicOperationsRidesManagementModel(initializeScreenRequest);
                }
                // FillModel runs after the using block, so the client is already disposed and only
                // the response is used. The page name is set afterwards, so it replaces any name
                // that FillModel set.
                this.FillModel(initializeScreenResponse);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Public Operations Rides"));
            }
        }
    }
}
