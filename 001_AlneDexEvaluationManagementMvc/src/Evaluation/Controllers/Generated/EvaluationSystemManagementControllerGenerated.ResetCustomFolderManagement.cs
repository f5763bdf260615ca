/*
 * Handles paging, sorting, reset and model setup for two result grids on the evaluation-system
 * management screen: the matching results and the custom query result. The two go-to-page methods
 * compare the requested end index with the rows already held. They run a new search only when more
 * rows are needed, then redraw the grid at the model's page number. Sorting copies its
 * query-string arguments into controller fields, builds a model if none is stored, and searches
 * again. Reset clears the custom folder's paging window and results before it searches and
 * redraws, and model setup asks the evaluation service for initial data unless a flag skips it.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Constants;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ComponentIncludes.Controls;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Types;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Common.CollectionExtensions;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Common.Querying.ReferenceData;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.MVCPaging.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Resources.AjaxResponses;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.WiCG.Tools.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.XmlExtensionMethods;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComponentIncludes.Controls;
using AlneDex.ReferenceData.Mvc.Client.Enumerations;
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// Base controller to be used in MVC services.
    /// </summary>
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementModel>
    {
        /// <summary>
        /// Resets the custom folder management.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            // The perspective comes from the folder name and is set before any of the search and
            // refresh calls below.
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            // Paging goes back to the first window: page 0 and rows 1 through the configured page
            // size. With DefaultGridPageSize set to 20, the window is rows 1 to 20.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // Int32.Parse throws if the DefaultGridPageSize app setting is missing or is not an
            // integer.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // An empty root node replaces any earlier custom results before the new search runs.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

            PerformCustomSearch();
            // The flag is cleared after PerformCustomSearch has already run, so it reads false
            // after a reset even though a search took place.
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            // The grid is redrawn at page 0, which matches the page number set above.
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            // The grid title is assigned after CleanUpTitleFields and before WriteFieldsPartial,
            // which runs last once every field has been set.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

        /// <summary>
        /// Resultlists the go to page.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // endIdxMax is the end index asked for in the search criteria. It may be null.
            long? endIdxMax = Model.SearchCriteria.Value.EndIdx.Value;
            // When the model has no end index, the configured default page size stands in as the
            // current end of the window.
            int endIdxMin = (Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            
            // A search runs when no results are held, or when the requested end is past both the
            // held row count and the current end index. With 20 rows held, EndIndex 20 and a
            // request ending at 40, both tests pass. A request ending at 15 is served from the
            // held rows. A null endIdxMax makes both lifted comparisons false, so only a null
            // result set triggers the search.
            if (Model.MatchingResult.Value == null ||
                (endIdxMax > Model.MatchingResult.Value.ChildNodesCount &&
                endIdxMax > endIdxMin))
            {
                // The criteria indices are moved up by one when copied into the model. StartIdx 20
                // and EndIdx 40 become StartIndex 21 and EndIndex 41.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdxMax + 1;
                // The model-storage flag is passed through here, whereas the sort action always
                // passes false.
                PerformSearch(ModelStorageEnabled);
            }
            
            // The grid is redrawn whether or not a search ran, so a page the held rows already
            // cover is shown without calling the service.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            
            return new EmptyResult();
        }

        /// <summary>
        /// Resultlists the order by.
        /// </summary>
        /// <param name="columnId">The column id.</param>
        /// <param name="sort">The sort.</param>
        /// <param name="perspective">The perspective.</param>
        /// <param name="allWords2Search">All words2 search.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="startIdx">The start index.</param>
        /// <param name="endIdx">The end index.</param>
        /// <param name="currentPagingStyle">The current paging style.</param>
        /// <param name="displayAdvancedParams">The display advanced parameters.</param>
        /// <param name="orderParam">The order parameter.</param>
        /// <param name="searchExecuted">The search executed.</param>
        /// <param name="templateName">Name of the template.</param>
        /// <param name="description">The description.</param>
        /// <param name="templateSharingType">Type of the template sharing.</param>
        /// <param name="associatedMarketCode">The associated market code.</param>
        /// <param name="state">The state.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(String columnId, String sort,
                                              EvaluationSystemManagementPerspectiveEnum? perspective,
                                              String allWords2Search,
                                              Int32? pageNumber,
                                              Int64? startIdx,
                                              Int64? endIdx,
                                              Int32? currentPagingStyle,
                                              Boolean? displayAdvancedParams,
                                              EvaluationSystemSearchOrderParamDataContract? orderParam,
                                              Boolean? searchExecuted,
                                              String templateName,
                                              System.String description,
                                              Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract? templateSharingType,
                                              System.String associatedMarketCode,
                                              BaseStateDataContract? state)
        {
            // The public GET action only forwards its arguments, so derived controllers change
            // sorting behaviour by overriding the virtual internal method.
            return ResultListOrderByInternal(columnId, sort,
                                             perspective,
                                             allWords2Search,
                                             pageNumber,
                                             startIdx,
                                             endIdx,
                                             currentPagingStyle,
                                             displayAdvancedParams,
                                             orderParam,
                                             searchExecuted,
                                             templateName,
                                             description,
                                             templateSharingType,
                                             associatedMarketCode,
                                             state);
        }

        /// <summary>
        /// Resultlists the order by.
        /// </summary>
        /// <param name="columnId">The column id.</param>
        /// <param name="sort">The sort.</param>
        /// <param name="perspective">The perspective.</param>
        /// <param name="allWords2Search">All words2 search.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="startIdx">The start index.</param>
        /// <param name="endIdx">The end index.</param>
        /// <param name="currentPagingStyle">The current paging style.</param>
        /// <param name="displayAdvancedParams">The display advanced parameters.</param>
        /// <param name="orderParam">The order.</param>
        /// <param name="searchExecuted">The search executed.</param>
        /// <param name="templateName">Name of the template.</param>
        /// <param name="description">The description.</param>
        /// <param name="templateSharingType">Type of the template sharing.</param>
        /// <param name="associatedMarketCode">The associated market code.</param>
        /// <param name="state">The state.</param>
        /// <returns></returns>
        protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort,
                                                                 EvaluationSystemManagementPerspectiveEnum? perspective,
                                                                 String allWords2Search,
                                                                 Int32? pageNumber,
                                                                 Int64? startIdx,
                                                                 Int64? endIdx,
                                                                 Int32? currentPagingStyle,
                                                                 Boolean? displayAdvancedParams,
                                                                 EvaluationSystemSearchOrderParamDataContract? orderParam,
                                                                 Boolean? searchExecuted,
                                                                 String templateName,
                                                                 System.String description,
                                                                 Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract? templateSharingType,
                                                                 System.String associatedMarketCode,
                                                                 BaseStateDataContract? state)
        {
            // Every bound argument is copied into a controller field before
            // ProcessAdvancedSearchAjaxBoundArguments runs below, which takes these fields as its
            // input. Moving that call above these assignments would make it see the previous
            // values.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxTemplateName = templateName;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxTemplateSharingType = templateSharingType;
            _advancedSearchAjaxAssociatedMarketCode = associatedMarketCode;
            _advancedSearchAjaxState = state;
            // The perspective from the request replaces any earlier one before the model check.
            _currentPerspective = perspective;
            // A fresh model is built only when model storage is disabled and no model exists.
            // Otherwise the existing model is reused as it stands.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // InitializeModel runs before the page name is set, because the name is written
                // onto the new model.
                InitializeModel();

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation System Management"));
            }
            // The bound arguments are applied to the model only after a model is certain to exist.
            ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort clears both indexes and replaces the order with the value
            // GetSortOrder parses from the sort string. A null, empty or whitespace sort keeps the
            // current order and window.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<EvaluationSystemSearchOrderParamDataContract>(sort);
            }
            // The search always runs with false here, whatever ModelStorageEnabled holds.
            PerformSearch(false);
            InitializeFieldsPartial();
            // A null page number falls back to page 0 when the grid is redrawn.
            RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);

            return new EmptyResult();
        }

        /// <summary>
        /// Grids the go to page.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // Same range check as the matching-results paging, applied to CustomQueryResult.
            long? endIdxMax = Model.SearchCriteria.Value.EndIdx.Value;
            // As with the matching results, the configured page size stands in when the model has
            // no end index. Int32.Parse throws on a missing or non-numeric setting.
            int endIdxMin = (Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            
            // The test matches the one used for matching-result paging, but it counts the rows
            // held in CustomQueryResult.
            if (Model.CustomQueryResult.Value == null ||
                (endIdxMax > Model.CustomQueryResult.Value.ChildNodesCount &&
                endIdxMax > endIdxMin))
            {
                // The indexes are moved up by one here as well: StartIdx 0 and EndIdx 20 become
                // StartIndex 1 and EndIndex 21.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdxMax + 1;
                // The custom search takes no storage flag, unlike PerformSearch on the
                // matching-results path.
                PerformCustomSearch();
            }
            
            // The custom grid is redrawn at the stored page in both branches.
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            
            return new EmptyResult();
        }

        /// <summary>
        /// Grids the order by.
        /// </summary>
        /// <param name="columnId">The column id.</param>
        /// <param name="sort">The sort.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(String columnId, String sort)
        {
            // Both arguments pass unchanged to the virtual internal method, where a derived
            // controller can change the ordering.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Initializes the model internal.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, this method does nothing: the service is
            // not called and the page name is left as it was.
            if (!AvoidCallingInitTransaction)
            {
                // The response is declared outside the using block so that it is still available
                // after the client is disposed.
                InitEvaluationSystemManagementModelResponseMessage response = null;

                using (EvaluationServiceClient proxy = new EvaluationServiceClient())
                {
                    // The request carries the current user context from the start, and
                    // FillInitModelRequestMessage then adds more data before the call.
                    InitEvaluationSystemManagementModelRequestMessage request = new InitEvaluationSystemManagementModelRequestMessage(CurrentUserContext);

                    FillInitModelRequestMessage(request);

                    // The service call takes place inside the using block, so the client is
                    // disposed as soon as the response returns, including when the call throws.
                    response = proxy.InitEvaluationSystemManagementModel(request);
                }

                // FillModel works from the response after the client has been disposed, and the
                // page name is set after it has run.
                FillModel(response);
               
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation System Management"));
            }
        }
    }
}
