/*
 * Handles the AJAX paging and sorting requests for the smarty tip management grids and loads the
 * initial model from the advertising service. The go-to-page handlers run a new search only when
 * the rows already loaded do not reach the requested end index, and then redraw the grid page. The
 * order-by handler first copies its query arguments into controller fields, creates a model if
 * none is stored, and then applies them before searching. Every grid handler returns an empty
 * result, so the grid refresh calls produce the response.
 */
using System.Collections.Generic;

using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;

using System.Configuration;

using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementModel>
    {

        #region Result controller

        protected virtual ActionResult ResultListGoToPageInternal()
        {

            // If endIdx is null, the lifted comparisons below are false, so a search runs only
            // when no matching result has been loaded yet.
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // Without a stored end index, the page size comes from the DefaultGridPageSize app
            // setting, and int.Parse throws if that setting is missing or not numeric.
            int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A new search runs only when nothing is loaded, or when the requested end lies beyond
            // both the loaded child count and the page size. For example, with 50 rows loaded, a
            // page size of 20 and endIdx 79, it searches again.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > pageSize))
            {
                // Each criteria index is shifted by one into the model: StartIdx 60 and EndIdx 79
                // become StartIndex 61 and EndIndex 80.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                // A null end index falls back to the page size.
                Model.EndIndex.Value = endIdx.HasValue ? (int)endIdx.Value + 1 : pageSize;
                PerformSearch(ModelStorageEnabled);
            }
            // The grid is redrawn even when no search ran, and this throws if no page number is
            // set.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

 /// <summary>
 /// This is the public GET entry point, and it only forwards to the overridable internal handler.
 /// </summary>
 [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, SmartyTipManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SmartyTipIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string title, string tipDescription, string languageCode, BaseStateDataContract? state)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, title, tipDescription, languageCode, state);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, SmartyTipManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SmartyTipIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string title, string tipDescription, string languageCode, BaseStateDataContract? state)
        {
            // The arguments are kept in fields before the model exists, so that
            // ProcessAdvancedSearchAjaxBoundArguments can apply them after initialization.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxTitle = title;
            _advancedSearchAjaxTipDescription = tipDescription;
            _advancedSearchAjaxLanguageCode = languageCode;
            _advancedSearchAjaxState = state;
            _currentPerspective = perspective;
            // When model storage is off, the model must be built here, because nothing was
            // restored from an earlier request.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                    _currentPerspective = perspective;
                InitializeModel(false);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Smarty Tip Management"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();

            // A blank sort keeps the current ordering. Otherwise the paging window is cleared so
            // the new order is searched from the beginning.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<SmartyTipIndexedSearchOrderParamDataContract>(sort);
            }
            // The search always runs here, with false as the argument, while the go-to-page
            // handlers pass ModelStorageEnabled.
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number falls back to 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        #endregion

        #region Custom query result grid
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {

            // This follows the same paging rules as ResultListGoToPageInternal, but checks the
            // custom query result and reruns the custom search.
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > pageSize))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = endIdx.HasValue ? (int)endIdx.Value + 1 : pageSize;
                PerformCustomSearch();
            }
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        #endregion

        #region model management

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called and the model is
            // neither filled nor given a page name.
            if (!AvoidCallingInitTransaction)
            {
                InitSmartyTipManagementModelResponseMessage response = null;
                // The service client is disposed when the using block ends, before FillModel
                // consumes the response.
                using (var serviceProxy = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
                {
                    var request = new InitSmartyTipManagementModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = serviceProxy.InitSmartyTipManagementModel(request);
                }
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Smarty Tip Management"));
            }
        }

        #endregion
    }

}
