/*
 * Serves the paging and sorting requests for the company type profile search grid and the custom
 * query grid, and initializes the management model from the companies service. Both go-to-page
 * methods reload data only when the requested end index lies past both the rows already held and
 * the page size, then redraw the grid at the model's page number. The sort path first saves every
 * posted search argument in fields, builds a model when storage is off and none exists, applies
 * the arguments, resets paging for a new sort, searches and redraws. Each action returns an empty
 * result.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DynamicEntities;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var searchResultEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // The page size comes from Model.EndIndex when set, otherwise from the
            // DefaultGridPageSize app setting; Int32.Parse throws if that setting is missing or
            // not a number.
            var gridPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Example: with page size 20 and 40 loaded nodes, an end index of 60 triggers a new
            // search, while 30 only redraws. A null EndIdx makes both lifted comparisons false, so
            // only a missing result forces the search.
            if (Model.MatchingResult.Value == null
                || (searchResultEndIdx > Model.MatchingResult.Value.ChildNodesCount
                && searchResultEndIdx > gridPageSize))
            {
                // Both model indices are stored one above the criteria values. StartIdx must hold
                // a value here or .Value throws.
                Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int) searchResultEndIdx + 1;
                PerformSearch(ModelStorageEnabled);
            }

            // PageNumber must hold a value here, whereas the sort path falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(string columnId, string sort, CompanyTypeProfileManagementPerspectiveEnum? perspective, string allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, string reference, string name, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {        
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, reference, name, state);
        }
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, CompanyTypeProfileManagementPerspectiveEnum? perspective, string allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, string reference, string name, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // Every posted argument is saved to a field before any model initialization and before
            // the bound-argument processing below.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxState = state;
            _currentPerspective = perspective;

            // When model storage is off and no model exists yet, a new model is built and given
            // the screen's page title.
            if (!ModelStorageEnabled && Model == null)
            {
                if (! _currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Type Profile Management"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();

            // A non-blank sort clears both paging indices and replaces the order parameter with
            // the parsed sort. A blank sort keeps the current order.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<CompanyTypeProfileSearchOrderParamDataContract>(sort);
            }
            
            // This search always passes false, whereas go-to-page passes ModelStorageEnabled.
            PerformSearch(false);

            InitializeFieldsPartial();

            // A missing page number falls back to 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();
        }

        /// <summary>
        /// Uses the same reload rule as ResultListGoToPageInternal, checked against
        /// CustomQueryResult and reloaded through PerformCustomSearch.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            var searchResultEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            var gridPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (Model.CustomQueryResult.Value == null
                || (searchResultEndIdx > Model.CustomQueryResult.Value.ChildNodesCount
                && searchResultEndIdx > gridPageSize))
            {
                Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int) searchResultEndIdx + 1;
                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {        
            // Only the column id and sort reach the internal handler; no search arguments are
            // posted for this grid.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service call is skipped and the model
            // is left as it is.
            if (!AvoidCallingInitTransaction)
            {
                InitCompanyTypeProfileManagementModelResponseMessage response;
                // The client is disposed at the end of the using block, so only the returned
                // response is used afterwards.
                using (var client = new CompaniesServiceClient())
                {
                    var request = new InitCompanyTypeProfileManagementModelRequestMessage(CurrentUserContext);
                    // The request carries the current user context and is then completed by
                    // FillInitModelRequestMessage before it is sent.
                    FillInitModelRequestMessage(request);

                    response = client.InitCompanyTypeProfileManagementModel(request);
                }

                // The model is filled from the response only after the client block has closed.
                FillModel(response);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Type Profile Management"));
            }

        }
    }
}
