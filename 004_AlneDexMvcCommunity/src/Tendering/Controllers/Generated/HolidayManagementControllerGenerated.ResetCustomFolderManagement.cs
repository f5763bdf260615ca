/*
 * Holiday management controller code that resets the custom search view, handles AJAX paging and
 * sorting of the result grids, and initialises the model through a service call. The go-to-page
 * handlers fetch new rows only when the requested end index lies past both the rows already loaded
 * and the page size. Otherwise they just redraw the grid from the model. The order-by handler
 * stores its posted arguments in fields and creates a model if none is kept.
 * ProcessAdvancedSearchAjaxBoundArguments then applies those fields before the search runs.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementControllerGenerated
    {
        /// <summary>
        /// Puts the custom search view back on its first page: it empties the result tree,
        /// searches, redraws the grid at page 0, reloads the folder widget and sets a fixed grid
        /// title.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize setting is missing or not a whole
            // number, and the other page-size lookups below have the same rule.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            PerformCustomSearch();
            // The flag is cleared after PerformCustomSearch, so the model reports no executed
            // search even though one just ran.
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // With page size 10 and 10 rows loaded, a request ending at 20 triggers a search
            // because 20 exceeds both, while one ending at 8 only redraws. A null result always
            // searches.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > pageSize))
            {
                // The model indices are one above the criteria values, so StartIdx 10 and EndIdx
                // 19 become StartIndex 11 and EndIndex 20. The int casts truncate long values.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx + 1;
                PerformSearch(ModelStorageEnabled);
            }

            // PageNumber.Value.Value throws when no page number is set, unlike the
            // GetValueOrDefault(0) used by the order-by handler.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        #region [ SearchAjax region ]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(string columnId, string sort, HolidayManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, HolidayIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string publicHolidayId, string name, string countryCode, string publisDateTo, string modificationDateFrom)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, publicHolidayId, name, countryCode, publisDateTo, modificationDateFrom);
        }

        /// <summary>
        /// Arguments go into per-request fields rather than straight onto the model, because the
        /// model may not exist until the block below runs.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, HolidayManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, HolidayIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string publicHolidayId, string name, string countryCode, string publisDateTo, string modificationDateFrom)
        {
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxPublicHolidayId = publicHolidayId;
            _advancedSearchAjaxName = name;
            // An empty country code is stored as null, the same as an absent one.
            _advancedSearchAjaxCountryCode = string.IsNullOrEmpty(countryCode) ? null : countryCode;
            DateTime dateValue;
            // TryParse uses the current culture, and a null or unparseable date leaves the field
            // null instead of failing the request.
            if (DateTime.TryParse(publisDateTo, out dateValue))
            {
                _advancedSearchAjaxPublisDateTo = dateValue;
            }
            else
            {
                _advancedSearchAjaxPublisDateTo = null;
            }
            if (DateTime.TryParse(modificationDateFrom, out dateValue))
            {
                _advancedSearchAjaxModificationDateFrom = dateValue;
            }
            else
            {
                _advancedSearchAjaxModificationDateFrom = null;
            }

            _currentPerspective = perspective;
            // A fresh model is built only when model storage is off and none is present. With
            // storage on, the existing model is used.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Holiday Management"));
            }

            // This must follow model creation because it writes the stored arguments into Model.
            ProcessAdvancedSearchAjaxBoundArguments();

            // A non-blank sort clears both indices and replaces the order parameter parsed from
            // the sort string.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<HolidayIndexedSearchOrderParamDataContract>(sort);
            }

            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number falls back to the first page.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();
        }
        #endregion


        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is set. Otherwise it builds a request from
        /// the current user context and lets FillInitModelRequestMessage add to it. The service
        /// client is disposed by the using block before FillModel reads the response.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitHolidayManagementModelResponseMessage serviceResponse = null;

                using (TenderingServiceClient proxy = new TenderingServiceClient())
                {
                    InitHolidayManagementModelRequestMessage serviceRequest = new InitHolidayManagementModelRequestMessage(CurrentUserContext);

                    FillInitModelRequestMessage(serviceRequest);

                    serviceResponse = proxy.InitHolidayManagementModel(serviceRequest);
                }
                FillModel(serviceResponse);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Holiday Management"));
            }
        }

        #region [ GridHandler regoin ]
        /// <summary>
        /// Delegates to the virtual internal method so derived controllers can change sorting
        /// without redefining the posted action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // Same paging rule as ResultListGoToPageInternal, applied to CustomQueryResult and
            // the custom search grid.
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > pageSize))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx + 1;
                PerformCustomSearch();
            }

            // Throws if PageNumber has no value, as in the matching-results handler.
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }
        #endregion
    }
}
