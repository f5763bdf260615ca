/*
 * Handles the paging, sorting and start-up actions of the admin IP management screen for two
 * grids: the main matching result list and the custom query result grid. Paging reruns the search
 * only when the requested rows are not already loaded, while sorting always reruns it. Both then
 * redraw the grid and return an empty result. Posted search arguments reach the model through the
 * _advancedSearchAjax fields, which are consumed by ProcessAdvancedSearchAjaxBoundArguments. Model
 * start-up fills the model from a users service call.
 */
using AlneDex.Services.Community.Contracts.Users;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Structures;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Client;
using System.Linq.Expressions;
using System.Data.SqlTypes;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementModel>
    {
        #region Actions

        /// <summary>
        /// Reruns the search only when there is no result, or when the requested end index is past
        /// both the loaded node count and the current end index (8 if unset). For example, EndIdx
        /// 20 with 10 loaded nodes and EndIndex 8 triggers a rerun. EndIdx 5 with 10 loaded nodes
        /// only redraws the grid.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            if (Model.MatchingResult.Value == null || (Model.SearchCriteria.Value.EndIdx.Value > Model.MatchingResult.Value.ChildNodesCount && Model.SearchCriteria.Value.EndIdx.Value > (Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 8)))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + +1;
                // The stored indexes are one higher than the criteria's: StartIdx 10 and EndIdx 20
                // become 11 and 21. Both criteria indexes must have values, and they are narrowed
                // from long to int.
                Model.EndIndex.Value = (int)Model.SearchCriteria.Value.EndIdx.Value + 1;
                PerformSearch(ModelStorageEnabled);
            }

            // PageNumber must have a value here, because reading Value on an empty nullable
            // throws.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Accepts only POST and forwards every posted argument unchanged.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
         public ActionResult ResultListOrderBy(string columnId, string sort, AdminIpsManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdminIpsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string iP)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, iP);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, AdminIpsManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdminIpsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string iP)
        {
            // These fields must be set before ProcessAdvancedSearchAjaxBoundArguments runs, since
            // that call reads them into the model.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxIP = iP;
            _currentPerspective = perspective;

            // Without model storage there may be no model yet, so a fresh one is built and given
            // its page title.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Admin Ips Management"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();

            // A new sort clears both indexes so the search starts from the beginning, and the sort
            // string becomes the order parameter.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AdminIpsSearchOrderParamDataContract>(sort);
            }

            // Passes false, so this path always reruns the search, unlike paging, which passes
            // ModelStorageEnabled. The grid then redraws page 0 if no page number is set.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // Uses the same rerun rule as the result list paging, on the custom query result: a
            // missing result, or an end index past both the loaded count and the current end index
            // (default 8).
            if (Model.CustomQueryResult.Value == null || (Model.SearchCriteria.Value.EndIdx.Value > Model.CustomQueryResult.Value.ChildNodesCount && Model.SearchCriteria.Value.EndIdx.Value > (Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 8)))
            {
                // Same one-higher shift as the result list. The rerun goes through the custom
                // search instead.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + +1;
                Model.EndIndex.Value = (int)Model.SearchCriteria.Value.EndIdx.Value + 1;
                PerformCustomSearch();
            }

            // As with the result list, a missing page number throws here.
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Forwards only the column and sort values; no search arguments are bound on this path.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// The screen instance specific initialization - must be implemented
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called and the model is
            // neither filled nor titled here.
            if (!AvoidCallingInitTransaction)
            {
                InitAdminIpsManagementModelResponseMessage response = null;
                // The request is built from the current user context and completed by
                // FillInitModelRequestMessage before it is sent. The client is disposed before
                // FillModel applies the response.
                using (UsersServiceClient usersServiceClient = new UsersServiceClient())
                {
                    InitAdminIpsManagementModelRequestMessage requestMessage = new InitAdminIpsManagementModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(requestMessage);
                    response = usersServiceClient.InitAdminIpsManagementModel(requestMessage);
                }
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Admin Ips Management"));
            }
        }
        #endregion
    }
}
