/*
 * Handles paging, sorting and model setup for the weighting-model search screen, which has a
 * matching-results grid and a custom-query grid. The go-to-page handlers run a new search only
 * when the requested end index lies beyond the rows already loaded, then redraw the grid at the
 * model's current page. The order-by handler copies its posted arguments into shared fields,
 * builds a model when none is stored, applies those arguments, resets paging when a sort is given,
 * searches and redraws. Model setup calls the evaluation service and fills the model from its
 * response unless AvoidCallingInitTransaction is set.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.EvaluationManagement.Services.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Exceptions.Generated;
using Fenlalio.CommonLibrary.Common.Util.Generated;
using Fenlalio.CommonLibrary.Common.Validators.Generated;
using Fenlalio.CommonLibrary.Common.Validators.ValidationFault;
using Fenlalio.CommonLibrary.Common.Validators.ValidationFault.Generated;
using Fenlalio.CommonLibrary.Common.Validators.ValidationResult;
using Fenlalio.CommonLibrary.MvcLib.Args;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Menu.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModelIntf;
using Fenlalio.CommonLibrary.Services.Contracts.ScreenImagingManagement;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Generated;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
    {
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            Int64? modelEndIdx = ((WeightingModelSearchQueryParametersModelGenerated) base.Model.SearchCriteria.Value).EndIdx.Value;
            // Page size is the model's EndIndex when it has one, otherwise the DefaultGridPageSize
            // app setting; Int32.Parse throws if that setting is absent or not a number.
            int pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Searches again when nothing is loaded yet or the end index passes both the loaded
            // row count and the page size. Example: with 20 rows loaded and a page size of 10, an
            // end index of 30 searches, while an end index of 8 with 5 rows does not, since 8 is
            // not above 10. A null end index makes both comparisons false, so only a null result
            // set triggers a search.
            if (this.Model.MatchingResult.Value == null || (modelEndIdx > this.Model.MatchingResult.Value.ChildNodesCount && modelEndIdx > pageSize))
            {
                // Before searching, both model indices are stored one higher than the criteria's
                // start and end values.
                this.Model.StartIndex.Value = (Int32) ((WeightingModelSearchQueryParametersModelGenerated) this.Model.SearchCriteria.Value).StartIdx.Value + 1;
                this.Model.EndIndex.Value = (Int32) modelEndIdx + 1;
                PerformSearch(ModelStorageEnabled);
            }

            // PageNumber.Value.Value throws when the page number is null, whereas the order-by
            // path falls back to page 0.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(String columnId, String sort, WeightingModelManagementPerspectiveEnum? perspective, String allWords2Search, Nullable<Int32> pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, WeightingModelSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, Boolean? isMainModel)
        {
            // Keeps the action thin so subclasses can override the internal handler.
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, isMainModel);
        }

        protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort, WeightingModelManagementPerspectiveEnum? perspective, String allWords2Search, Nullable<Int32> pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, WeightingModelSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, Boolean? isMainModel)
        {
            // These fields hold the posted values until ProcessAdvancedSearchAjaxBoundArguments
            // reads them, so they must be set before that call.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxIsMainModel = isMainModel;
            _currentPerspective = perspective;

            // A fresh model is built only when model storage is off and no model exists; otherwise
            // the existing model is reused.
            if (!ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                InitializeModel(false);
                // A new model gets the localized screen title, with the English text as fallback.
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Weighting Models Management"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort clears the stored start and end indices and replaces the criteria's
            // order parameter with one parsed from the sort text.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                ((WeightingModelSearchQueryParametersModelGenerated) base.Model.SearchCriteria.Value).OrderParam.Value = GetSortOrder<WeightingModelSearchOrderParamDataContract>(sort);
            }
            // Unlike the go-to-page path, this search is always run with false and runs on every
            // sort request.
            PerformSearch(false);

            InitializeFieldsPartial();
            // Fields are initialized before the grid is redrawn; a null page number shows page 0.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value ?? 0);
            return new EmptyResult();
        }

        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // Uses the same search-criteria end index as the matching-results grid, but compares
            // it with the custom-query result's row count.
            Int64? modelEndIdx = ((WeightingModelSearchQueryParametersModelGenerated) base.Model.SearchCriteria.Value).EndIdx.Value;
            int pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (this.Model.CustomQueryResult.Value == null || (modelEndIdx > this.Model.CustomQueryResult.Value.ChildNodesCount && modelEndIdx > pageSize))
            {
                this.Model.StartIndex.Value = (Int32) ((WeightingModelSearchQueryParametersModelGenerated) this.Model.SearchCriteria.Value).StartIdx.Value + 1;
                this.Model.EndIndex.Value = (Int32) modelEndIdx + 1;
                // Runs the custom query rather than the main search when the requested rows are
                // not loaded.
                PerformCustomSearch();
            }

            this.RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(String columnId, String sort)
        {
            // Only the column and sort text are passed on; no search arguments are bound here.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitWeightingModelManagementModelResponseMessage result = null;
                // The using block disposes the client once the call returns; if the call throws,
                // FillModel is never reached.
                using (EvaluationServiceClient client = new EvaluationServiceClient())
                {
                    var request = new InitWeightingModelManagementModelRequestMessage(this.CurrentUserContext);
                    // Lets overrides add data to the request before it is sent.
                    FillInitModelRequestMessage(request);
                    result = client.InitWeightingModelManagementModel(request);
                }
                // The response is applied after the client is disposed, and the page title is then
                // set as for a freshly built model.
                FillModel(result);
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Weighting Models Management"));
            }
        }
    }
}
