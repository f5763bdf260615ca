/*
 * Serves a management screen's results grid: moving to another page, re-sorting, and loading the
 * initial model from the tendering service. Paging checks whether the rows already fetched cover
 * the requested range and searches again only when they do not. Sorting copies its query-string
 * arguments into the `_advancedSearchAjax*` fields, rebuilds the model if none is stored, applies
 * the grid selection and new sort order, then searches and redraws the grid. Both grid handlers
 * return an empty result after refreshing the grid.
 */
using System;
using System.Security.Cryptography;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Session;
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.CommonLibrary.MvcLib.Applications;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

using Fenlalio.CommonLibrary.MvcLib.Alerts;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.Services.Community.Contracts.Tendering;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>
    {
        #region Events
        #endregion

        #region Event Handlers
        
        /// <summary>
        /// Moves the results grid to `Model.PageNumber`, searching again first when the fetched
        /// rows do not reach far enough.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // The end index recorded in the search criteria is used as the number of rows the grid
            // needs.
            var totalGridRecordsCount = Model.SearchCriteria.Value.EndIdx.Value;
            // Uses the model's end index as the page size when it has one, otherwise the
            // `DefaultGridPageSize` app setting; `Int32.Parse` throws if that setting is missing
            // or not a number.
            var pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Example: EndIdx 40, 20 rows held, page size 20 gives 40 > 20 and 40 > 20, so a new
            // search runs; with 40 rows held, no search runs and the grid is redrawn from the rows
            // already held.
            if (Model.MatchingResult.Value == null ||  
                (totalGridRecordsCount > Model.MatchingResult.Value.ChildNodesCount && totalGridRecordsCount > pageSize)) { 
                    
                // Both bounds are shifted up by one from the criteria values, so StartIdx 0 and
                // EndIdx 40 give a requested range of 1 to 41.
                Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value + 1; 
                Model.EndIndex.Value = (int) totalGridRecordsCount + 1; 
                        
                // Unlike the sort handler, this search passes the model-storage flag rather than
                // false.
                PerformSearch(ModelStorageEnabled); 
            }

            // Requires a page number to be set; there is no fallback to 0 here as there is after
            // sorting.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            
            return new EmptyResult();
        }

       
        /// <summary>
        /// GET endpoint for sorting the results grid; all search fields arrive as query arguments
        /// so the handler can rebuild state when no model is stored.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(
string columnId, 
string sort, 
string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, 
PageRedirectionManagementBulkActionPerspectiveEnum? perspective, 
PageRedirectionManagementBulkActionInitActionEnum? currentInitAction, 
string allWords2Search, 
int? pageNumber, 
long? startIdx, 
long? endIdx, 
int? currentPagingStyle, 
bool? displayAdvancedParams, 
SearchOrderParamDataContract? orderParam, 
bool? searchExecuted, 
long? id, 
string title, 
string activeFrom, 
string activeUntil, 
RedirectionStatusDataContract? status
)
        {
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, id, title, activeFrom, activeUntil, status);
        }

        /// <summary>
        /// Overridable body of the sort endpoint; the steps run in order: capture arguments, ensure
        /// a model, apply selection and sort, search, redraw.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(
string columnId, 
string sort, 
string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, 
PageRedirectionManagementBulkActionPerspectiveEnum? perspective, 
PageRedirectionManagementBulkActionInitActionEnum? currentInitAction, 
string allWords2Search, 
int? pageNumber, 
long? startIdx, 
long? endIdx, 
int? currentPagingStyle, 
bool? displayAdvancedParams, 
SearchOrderParamDataContract? orderParam, 
bool? searchExecuted, 
long? id, 
string title, 
string activeFrom, 
string activeUntil, 
RedirectionStatusDataContract? status
)
        {
            // The arguments are kept in fields before the argument-less call to
            // `ProcessAdvancedSearchAjaxBoundArguments` below.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxId = id;
            _advancedSearchAjaxTitle = title;
            DateTime parsedActiveFrom;
            // Dates use `DateTime.TryParse` with the current culture; a null, blank or unparseable
            // value leaves the filter as null rather than failing.
            if (DateTime.TryParse(activeFrom, out parsedActiveFrom))
            {
                _advancedSearchAjaxActiveFrom = parsedActiveFrom;
            }
            else
            {
                _advancedSearchAjaxActiveFrom = null;
            }
            DateTime parsedActiveUntil;
            if (DateTime.TryParse(activeUntil, out parsedActiveUntil))
            {
                _advancedSearchAjaxActiveUntil = parsedActiveUntil;
            }
            else
            {
                _advancedSearchAjaxActiveUntil = null;
            }
            _advancedSearchAjaxStatus = status;
            _currentPerspective = perspective;

            // Without model storage there may be no model, so a fresh one is initialised from the
            // incoming perspective and init action before it is used below.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                InitializeModel(false, null, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Page Redirection Bulk Action"));
            }

            ProcessAdvancedSearchAjaxBoundArguments(); 

            
           // The grid's selection string is parsed so the chosen rows survive the re-sort.
           Model.PageRedirectionsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            
            
            // A blank sort keeps the current order; otherwise the index range is cleared so the
            // search starts from the first page of the new order.
            if (!String.IsNullOrWhiteSpace(sort))
            {

                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;  
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<SearchOrderParamDataContract>(sort);
            }
            
            
            // Runs the search and refreshes the fields before the grid is drawn, with page 0 used
            // when no page number is set.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();
        }


        /// <summary>
        /// Loads the model from the tendering service unless `AvoidCallingInitTransaction` is set,
        /// in which case neither the model nor the page name is filled here.
        /// </summary>
        protected override void InitModelInternal()
        {
            //BEGIN_OF_TRANSACTION_INIT_CALL

            if (!AvoidCallingInitTransaction)
            {

                InitPageRedirectionManagementBulkActionModelResponseMessage response = null;
                // The client is disposed when the using block ends; only the response is used
                // afterwards.
                using (var client = new TenderingServiceClient())
                {
                    var requestMessage = new InitPageRedirectionManagementBulkActionModelRequestMessage(CurrentUserContext);
                    // The request starts from the current user context and is completed by
                    // `FillInitModelRequestMessage` before it is sent.
                    FillInitModelRequestMessage(requestMessage);
                    response = client.InitPageRedirectionManagementBulkActionModel(requestMessage);
                }

                // The model is filled from the response, then the page title is set from the
                // screen label.
                FillModel(response);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Page Redirection Bulk Action"));
            }
            //END_OF_TRANSACTION_INIT_CALL
        
        
        }

        #endregion
    }
}
