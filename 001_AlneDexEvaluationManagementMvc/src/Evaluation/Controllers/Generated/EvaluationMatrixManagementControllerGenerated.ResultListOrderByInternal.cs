/*
 * Handles ajax requests for the evaluation matrix screen: re-sorting the main result list, paging
 * and ordering the custom-query grid, and loading the initial model from the evaluation service.
 * ResultListOrderByInternal stores the bound search arguments, rebuilds the model when model
 * storage is off, applies any new sort, runs the search and refreshes the grid.
 * CustomQueryResultGridGoToPageInternal runs the custom search again only when the requested range
 * goes past what is already loaded. InitModelInternal calls the service unless
 * AvoidCallingInitTransaction is set, then fills the model from the response.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Contract.Request;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.TranslatorSupport;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationMatrixManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationMatrixManagementModel>
    {
        /// <summary>
        /// List Order by
        /// </summary>
        /// <param name="columnId">Sort column.</param>
        /// <param name="sort">Sort order.</param>
        /// <param name="perspective">Perspective</param>
        protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort, EvaluationMatrixManagementPerspectiveEnum? perspective
            , string allWords2Search
            , int? pageNumber
            , long? startIdx
            , long? endIdx
            , int? currentPagingStyle
            , bool? displayAdvancedParams
            , EvaluationMatrixSearchOrderParamDataContract? orderParam
            , bool? searchExecuted
            , string name
)
        {
            // The bound arguments are kept in instance fields first, because the model may still
            // be null at this point.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            
            this._currentPerspective = perspective;

            // With model storage off and no model yet, the model is built for this request;
            // without InitializeModel, the Model access below would hit a null model.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this.InitializeModel(false);

                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Evaluation Matrix Management"));
            }

            // Runs only after the model is ensured, so the search arguments can be applied to it.
            ProcessAdvancedSearchAjaxBoundArguments();

            // A null or blank sort keeps the current order. A new sort clears the start and end
            // indices so results are fetched from the beginning in the new order.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<EvaluationMatrixSearchOrderParamDataContract>(sort);
            }

            //Search Execution
            this.PerformSearch(false);

            //Update Model Fields with screen paramenters and display
            this.InitializeFieldsPartial();

            //Load Any Model Required Additional Fields and Perform Configuration
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));

            // The grid is updated by the refresh calls above, so the action returns no content of
            // its own.
            return new EmptyResult();
        }

        /// <summary>
        /// Custom query result grid go to page ajax call
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // The page size comes from Model.EndIndex when that has a value, otherwise from the
            // DefaultGridPageSize app setting; int.Parse throws if the setting is missing or not
            // numeric.
            int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.
                ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Searches again when there is no result yet, or when endIdx is beyond both the loaded
            // child count and the page size. With 50 nodes loaded and a page size of 20, endIdx 60
            // searches again, while endIdx 40 only refreshes. A null endIdx makes both comparisons
            // false.
            if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount
                && endIdx > pageSize))
            {
                // Both indices are shifted up by one, so StartIdx 0 and endIdx 59 become 1 and 60.
                Model.StartIndex.Value = ((int)Model.SearchCriteria.Value.StartIdx.Value + 1);
                Model.EndIndex.Value = (int?)endIdx + 1;
                
                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Custom search ajax method
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(String columnId, String sort)
        {
            // Public GET entry point that delegates to the overridable internal method.
            return this.CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, neither the service call nor FillModel
            // runs.
            if (!AvoidCallingInitTransaction)
            {
                
                InitEvaluationMatrixManagementModelResponseMessage responseMessage = null;
                // The using block disposes the client right after the call, so the response is
                // kept in a variable declared outside it for FillModel.
                using (EvaluationServiceClient service = new EvaluationServiceClient())
                {
                    InitEvaluationMatrixManagementModelRequestMessage requestMessage = new InitEvaluationMatrixManagementModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(requestMessage);

                    responseMessage = service.InitEvaluationMatrixManagementModel(requestMessage);
                }
                this.FillModel(responseMessage);

                // Assigned after FillModel, so this page name is the value left on the model.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Evaluation Matrix Management"));
            }
        }
    }
}
