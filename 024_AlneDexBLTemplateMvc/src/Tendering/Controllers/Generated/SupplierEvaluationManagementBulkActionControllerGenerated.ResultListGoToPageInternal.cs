/*
 * Handles paging, column sorting and model setup for the results grid of a supplier evaluation
 * bulk-action screen. ResultListGoToPageInternal runs the search again only when the requested end
 * index reaches past the rows already loaded, then redraws the grid for the current page.
 * ResultListOrderBy is a GET action that passes every bound query-string value to
 * ResultListOrderByInternal. That method stores the values in _advancedSearchAjax fields, builds
 * the model if needed, applies the grid selection and sort order, searches and redraws.
 * InitModelInternal fills the model from a tendering service call unless
 * AvoidCallingInitTransaction is set.
 */
using System;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.SOA.Exceptions;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementBulkActionModel>
    {
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? endIdx = ((SupplierEvaluationIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.Value;
            // The page size is Model.EndIndex when it has a value; otherwise it is the
            // DefaultGridPageSize app setting, and int.Parse throws if that setting is missing or
            // not a number.
            var pageSizeValue = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // The null check comes first so ChildNodesCount is never read on a missing result. A
            // new search runs only when endIdx exceeds both the loaded row count and the page
            // size. For example, with 50 rows loaded and a page size of 20, an endIdx of 60
            // searches again, while 40 does not.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > pageSizeValue))
            {
                // The criteria indices are shifted by one into the model indices: StartIdx 20 and
                // EndIdx 39 become StartIndex 21 and EndIndex 40. The casts to int truncate values
                // above int.MaxValue.
                Model.StartIndex.Value = (int)((SupplierEvaluationIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx + 1;
                PerformSearch(ModelStorageEnabled);
            }

            // PageNumber must hold a value here. ResultListOrderByInternal instead falls back to
            // page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy([Bind(Prefix = "columnId")]String columnId, [Bind(Prefix = "sort")]String sort, [Bind(Prefix = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection")]String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, [Bind(Prefix = "perspective")]SupplierEvaluationManagementBulkActionPerspectiveEnum? perspective, [Bind(Prefix = "allWords2Search")]String allWords2Search, [Bind(Prefix = "pageNumber")]Int32? pageNumber, [Bind(Prefix = "startIdx")]Int64? startIdx, [Bind(Prefix = "endIdx")]Int64? endIdx, [Bind(Prefix = "currentPagingStyle")]Int32? currentPagingStyle, [Bind(Prefix = "displayAdvancedParams")]Boolean? displayAdvancedParams, [Bind(Prefix = "orderParam")] SupplierEvaluationIndexedSearchOrderParamDataContract? orderParam, [Bind(Prefix = "searchExecuted")]Boolean? searchExecuted, [Bind(Prefix = "uniqueIdentifier")]String uniqueIdentifier, [Bind(Prefix = "reference")]String reference, [Bind(Prefix = "evaluationLocation")] SupplierEvaluationLocationDataContract? evaluationLocation, [Bind(Prefix = "requestName")]String requestName, [Bind(Prefix = "supplierCompany")]String supplierCompany, [Bind(Prefix = "documentUniqueIdentifier")]String documentUniqueIdentifier, [Bind(Prefix = "createDateFrom")]String createDateFrom, [Bind(Prefix = "createDateTo")]String createDateTo)
        {
            // The arguments are passed through unchanged, so derived controllers can override the
            // internal method rather than this action.
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, reference, evaluationLocation, requestName, supplierCompany, documentUniqueIdentifier, createDateFrom, createDateTo);
        }

        protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, SupplierEvaluationManagementBulkActionPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, SupplierEvaluationIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String uniqueIdentifier, String reference, SupplierEvaluationLocationDataContract? evaluationLocation, String requestName, String supplierCompany, String documentUniqueIdentifier, String createDateFrom, String createDateTo)
        {
            // These fields must be set before ProcessAdvancedSearchAjaxBoundArguments runs below,
            // because it reads the arguments from them.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxEvaluationLocation = evaluationLocation;
            _advancedSearchAjaxRequestName = requestName;
            _advancedSearchAjaxSupplierCompany = supplierCompany;
            _advancedSearchAjaxDocumentUniqueIdentifier = documentUniqueIdentifier;
            DateTime _advancedSearchAjaxcreateDateFrom;
            // TryParse uses the current culture. An empty, null or unparseable value clears the
            // date filter to null instead of throwing.
            if(DateTime.TryParse(createDateFrom, out _advancedSearchAjaxcreateDateFrom))
            {
                _advancedSearchAjaxCreateDateFrom = _advancedSearchAjaxcreateDateFrom;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime _advancedSearchAjaxcreateDateTo;
            if(DateTime.TryParse(createDateTo, out _advancedSearchAjaxcreateDateTo))
            {
                _advancedSearchAjaxCreateDateTo = _advancedSearchAjaxcreateDateTo;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }

            _currentPerspective = perspective;
            // A fresh model is built only when model storage is off and no model exists yet.
            // Otherwise the existing Model is reused.
            if(!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                InitializeModel();
                // The page title comes from the screen label, with the English text as its default
                // sentence.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Bulk Action"));

            }

            ProcessAdvancedSearchAjaxBoundArguments();

            // The raw selection string from the grid is parsed into a list and stored as the
            // selected evaluations, so selections survive the re-sort.
            Model.SupplierEvaluationsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

            if (!string.IsNullOrWhiteSpace(sort))
            {
                // A new sort clears the start and end indices, so the search restarts from the
                // default range in the new order.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                ((SupplierEvaluationIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value = GetSortOrder<SupplierEvaluationIndexedSearchOrderParamDataContract>(sort);
            }

            // This passes false, unlike the paging path, which passes ModelStorageEnabled.
            PerformSearch(false);
            // Fields are initialised after the search, so they can reflect the new results.
            InitializeFieldsPartial();

            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model is
            // left as it is.
            if (!AvoidCallingInitTransaction)
            {
                InitSupplierEvaluationManagementBulkActionModelResponseMessage response = null;
                // The using block disposes the client right after the call. The response is kept
                // in a local, so FillModel can use it after disposal.
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new InitSupplierEvaluationManagementBulkActionModelRequestMessage(CurrentUserContext);

                    // FillInitModelRequestMessage lets the request be extended before it is sent.
                    FillInitModelRequestMessage(request);

                    response = client.InitSupplierEvaluationManagementBulkActionModel(request);
                }
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Bulk Action"));
            }
        }
    }
}
