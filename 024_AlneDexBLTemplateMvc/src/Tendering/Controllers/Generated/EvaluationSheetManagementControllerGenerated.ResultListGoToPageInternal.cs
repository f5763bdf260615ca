/*
 * Drives paging, sorting and model setup for an evaluation-sheet management screen, as one part of
 * a partial controller. The go-to-page methods run a new search only when the requested end index
 * goes past the rows already loaded. They then redraw their grid from Model.PageNumber. The
 * order-by path copies the posted search arguments into instance fields, builds a model when none
 * exists, applies any new sort and always searches again. Initialization fills the model from a
 * tendering service call unless AvoidCallingInitTransaction is set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.OperationContext;
    using System.ServiceModel;
    using System.Transactions;
    using System.Data.SqlClient;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Web;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace;

    public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetManagementModel>
    {
        /// <summary>
        /// Next page of the MatchingResults Grid.
        /// </summary>
        /// <returns>The ResultListGoToPageInternal view.</returns>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // If EndIdx holds null, the lifted comparisons below are false, so a loaded result set
            // is only redrawn and no search runs.
            Nullable<long> endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // The page size comes from the model's EndIndex wrapper when present, otherwise from
            // the DefaultGridPageSize app setting; int.Parse throws if that setting is absent or
            // not numeric.
            long pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Search again when nothing is loaded, or when the end index passes both the loaded
            // node count and one page. With 25 nodes, a page size of 20 and endIdx 40, a search
            // runs; with 10 nodes and endIdx 15 it does not, because 15 is not above 20.
            if (
                Model.MatchingResult.Value == null
                ||
                (endIdx > Model.MatchingResult.Value.ChildNodesCount
                &&
                endIdx > pageSize)
            )
            {
                // The model indices sit one above the criteria indices: StartIdx 20 and EndIdx 39
                // become StartIndex 21 and EndIndex 40. pageSize was read above, before EndIndex
                // is overwritten here.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int?)(endIdx.Value + 1);
                PerformSearch(ModelStorageEnabled);
            }
            // PageNumber must hold a value here; reading .Value on an empty Nullable throws
            // InvalidOperationException.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// POST-only entry point that forwards every argument to the virtual Internal method, so
        /// subclasses can override the behaviour while keeping the action signature.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(string columnId, string sort, Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetManagementPerspectiveEnum> perspective, string docUniqueIdentifier, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string uniqueIdentifier, string name, string createDateFrom, string createDateTo)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, docUniqueIdentifier, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, name, createDateFrom, createDateTo);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetManagementPerspectiveEnum> perspective, string docUniqueIdentifier, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string uniqueIdentifier, string name, string createDateFrom, string createDateTo)
        {
            // ProcessAdvancedSearchAjaxBoundArguments takes no parameters, so these fields carry
            // the posted values to it. They must be assigned before that call further down.
            this._advancedSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            this._advancedSearchAjaxName = name;
            DateTime createDateFromProper;
            // TryParse returns false on null, empty or unparsable text, which clears the date
            // filter instead of throwing. Parsing follows the current culture.
            if (DateTime.TryParse(createDateFrom, out createDateFromProper))
                this._advancedSearchAjaxCreateDateFrom = createDateFromProper;
            else
                this._advancedSearchAjaxCreateDateFrom = null;
            DateTime createDateToProper;
            if (DateTime.TryParse(createDateTo, out createDateToProper))
                this._advancedSearchAjaxCreateDateTo = createDateToProper;
            else
                this._advancedSearchAjaxCreateDateTo = null;
            this._currentPerspective = perspective;
            // Without model storage, a request can arrive with no Model. A fresh one is built and
            // given its page title so the steps below can dereference Model.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    this._currentPerspective = perspective;
                InitializeModel(false, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Evaluation Management"));
            }
                
            ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort clears both indices so paging starts over. GetSortOrder then turns
            // the sort text into the typed order parameter.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetIndexedSearchOrderParamDataContract>(sort);
            }            
    		// Unlike the go-to-page path, a search always runs here. The grid is then redrawn at
    		// the stored page, or page 0 when none is set.
    		PerformSearch(false);
    		InitializeFieldsPartial();
    		RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// Next page of the CustomQueryResultGrid.
        /// </summary>
        /// <returns>The CustomQueryResultGridGoToPageInternal view.</returns>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // Same rule as the MatchingResults paging above, applied to CustomQueryResult and
            // served by PerformCustomSearch.
            Nullable<long> endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            long pageSize = (Model.EndIndex.HasValue) ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (
                Model.CustomQueryResult.Value == null
                ||
                (endIdx > Model.CustomQueryResult.Value.ChildNodesCount
                &&
                endIdx > pageSize)
            )
            {
                // Applies the same one-step shift from criteria indices to model indices as the
                // MatchingResults path.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int?)(endIdx.Value + 1);
                PerformCustomSearch();
            }
            // This refreshes the custom query grid with the current page number, which must be
            // set.
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Receives only the column and sort text. It does not rebuild the model or copy any search
        /// arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Initializes this controller's Model by calling the service, unless the init transaction is to be avoided.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call is made and the current
            // model is left as it is.
            if (!AvoidCallingInitTransaction)
            {
                InitEvaluationSheetManagementModelResponseMessage responseMessage = null;
                // The client is disposed when the using block ends. The response is kept in the
                // outer local so FillModel can use it afterwards.
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request starts from the current user context, and
                    // FillInitModelRequestMessage adds its own fields before the call is sent.
                    var request = new InitEvaluationSheetManagementModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    responseMessage = client.InitEvaluationSheetManagementModel( request );
                };
                FillModel(responseMessage);
                // The page title is resolved for this screen code, with the given sentence as its
                // default label text.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Evaluation Management"));
            }
        }
    }
}
