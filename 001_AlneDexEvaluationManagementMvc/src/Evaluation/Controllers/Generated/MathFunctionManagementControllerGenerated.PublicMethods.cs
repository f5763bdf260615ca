/*
 * Handles paging and sorting for the math function management screen's two result grids, and loads
 * the screen's model from the evaluation service. The go-to-page handlers reuse results already
 * loaded when the requested range fits them. Otherwise they search again with a new index range
 * before redrawing the grid. The order-by handler stores its posted arguments, builds a model when
 * needed, applies the new sort and always searches again.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
    {
        #region Public Methods

        /// <summary>
        /// Either pages through the matching results already loaded or, when the requested end
        /// index goes past them, searches again, then redraws the grid at Model.PageNumber; it
        /// returns an empty result in both cases.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var total = Model.SearchCriteria.Value.EndIdx.Value;
            // Page size comes from Model.EndIndex when it has a value, else from the
            // DefaultGridPageSize app setting; int.Parse throws if that setting is missing or not
            // a number.
            var PageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            //Check if we can simply load next page from the datasource we already have loaded!
            if (Model.MatchingResult.Value == null || (total > Model.MatchingResult.Value.ChildNodesCount && total > PageSize))
            {
                //Can't simply load next page from our datasource, so we need to re-perform the search and get next page
                                                                                                                       Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value + 1;
                // Worked example: with StartIdx 20, EndIdx 50, 30 rows loaded and page size 10,
                // the search runs again with StartIndex 21 and EndIndex 51; with EndIdx 25 and 30
                // rows loaded, the loaded rows are reused.
                Model.EndIndex.Value = (int) total + 1;
                                
                // Passes ModelStorageEnabled, unlike the order-by path, which always passes false.
                PerformSearch(ModelStorageEnabled);
            }
                      
                                      // Model.PageNumber must hold a value here, since casting an
                                      // empty nullable throws.
                                      RefreshMatchingResultsGrid((int) Model.PageNumber.Value.Value );
            return new EmptyResult();
        }

        /// <summary>
        /// POST-only entry point that passes every argument to the virtual
        /// ResultListOrderByInternal, which derived controllers can override.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(string columnId, string sort, MathFunctionManagementPerspectiveEnum? perspective, string allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, MathFunctionSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, string label, TemplateSharingTypeDataContract? templateSharingType)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, label, templateSharingType);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, MathFunctionManagementPerspectiveEnum? perspective, string allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, MathFunctionSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, string label, TemplateSharingTypeDataContract? templateSharingType)
        {
        	// Each posted argument is copied into its field first, before any model is created or
        	// ProcessAdvancedSearchAjaxBoundArguments runs.
        	_advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxLabel = label;
            _advancedSearchAjaxTemplateSharingType = templateSharingType;
            _currentPerspective = perspective;
            // A fresh model is built only when model storage is off and no model exists; otherwise
            // Model is used as it stands.
            if (!ModelStorageEnabled && Model == null)
			{
                if (_currentPerspective == null)
                    _currentPerspective = perspective;
                                
                InitializeModel(false);
                                                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Math Function Management"));
			}
            ProcessAdvancedSearchAjaxBoundArguments();

            // A blank or whitespace-only sort keeps the current order and index range.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                // Both indexes are cleared before the new order is set, so a sorted search runs
                // without the previous start and end values.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = (MathFunctionSearchOrderParamDataContract?) GetSortOrder<MathFunctionSearchOrderParamDataContract>(sort);
            }
            // Unlike paging, sorting always searches again, then redraws at page 0 when
            // Model.PageNumber is null.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);
            return new EmptyResult();
        }
        
        /// <summary>
        /// Applies the same reuse-or-search-again rule as ResultListGoToPageInternal to
        /// Model.CustomQueryResult, using PerformCustomSearch and the custom search grid.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            var total = Model.SearchCriteria.Value.EndIdx.Value;
            var PageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            //Check if we can simply load next page from the datasource we already have loaded!
            if (Model.CustomQueryResult.Value == null || (total > Model.CustomQueryResult.Value.ChildNodesCount && total > PageSize))
            {
                //Can't simply load next page from our datasource, so we need to re-perform the search and get next page
                                                                                                                       Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int) total + 1;
                                
                PerformCustomSearch();
            }
                      
                                      RefreshCustomSearchGrid((int) Model.PageNumber.Value.Value );
            return new EmptyResult();
        }

        /// <summary>
        /// POST-only; only the column id and the sort string reach
        /// CustomQueryResultGridOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// When AvoidCallingInitTransaction is set, nothing here runs: there is no service call, no
        /// FillModel and no page name.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitMathFunctionManagementModelResponseMessage response = null;
                // The client is disposed when the using block ends, so FillModel works only on the
                // response already received.
                using (var serviceClient = new EvaluationServiceClient())
                {
                    var request = new InitMathFunctionManagementModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = serviceClient.InitMathFunctionManagementModel(request);
                }
                FillModel(response);
                                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Math Function Management"));
            }
            
        }
        #endregion
    }
}
