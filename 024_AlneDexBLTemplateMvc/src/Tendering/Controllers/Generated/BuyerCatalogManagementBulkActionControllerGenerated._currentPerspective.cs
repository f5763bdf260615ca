/*
 * Serves a screen for bulk activation and deactivation of buyer catalogs found by an indexed
 * search, as a partial controller whose actions mostly return empty results after refreshing parts
 * of the page. The GET action ResultListOrderBy forwards its query-string arguments to a virtual
 * internal method. That method copies them into private fields, builds the model when none exists,
 * applies the grid selection and any sort, reruns the search and redraws the grid. Paging, reset
 * and go-to-page handlers adjust the model's index and page values before searching or refreshing.
 * The two bulk actions wrap a service call in a ServiceInvoker and pass it to
 * InvokeMultipleBuyerCatalogService together with success and warning messages.
 */
#pragma warning disable RCS0056 // A line is too long
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Web.Mvc;
    using System.Configuration;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Utils;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Set from the request in ResultListOrderByInternal before InitializeModel is called.
        /// </summary>
        private BuyerCatalogManagementBulkActionPerspectiveEnum? _currentPerspective;
        private BuyerCatalogManagementBulkActionInitActionEnum? _currentInitAction;
        /// <summary>
        /// The _advancedSearchAjax fields hold one request's raw search arguments. All of them are
        /// assigned in ResultListOrderByInternal before ProcessAdvancedSearchAjaxBoundArguments is
        /// called. Null means the argument was absent or, for the two dates, could not be parsed.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private BuyerCatalogIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxCatalogTitle;
        private string _advancedSearchAjaxCatalogReference;
        private string _advancedSearchAjaxMainCategoryCPV;
        private string _advancedSearchAjaxMainCategoryCPVText;
        private string _advancedSearchAjaxMainCategoryCALVALIO;
        private string _advancedSearchAjaxMainCategoryCALVALIOText;
        private string _advancedSearchAjaxSupplierName;
        private string _advancedSearchAjaxSupplierNameText;
        private string _advancedSearchAjaxContractingAuthName;
        private string _advancedSearchAjaxContractingAuthNameText;
        private DateTime? _advancedSearchAjaxCreateDateFrom;
        private DateTime? _advancedSearchAjaxCreateDateTo;
        private BuyerCatalogTypeDataContract? _advancedSearchAjaxCatalogType;
        private BaseStateDataContract? _advancedSearchAjaxState;

        /// <summary>
        /// Besides identifying the screen, this string is the key for the screen-label lookup in
        /// ResultListOrderByInternal and InitModelInternal.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BuyerCatalogManagementBulkAction";
            }
        }

        /// <summary>
        /// Because this returns false, ResetSearchAjaxInternal keeps an existing criteria object.
        /// ResultListOrderByInternal builds the model only when Model is null, and
        /// ResultListGoToPageInternal passes false to PerformSearch.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Toggles the paging style between 1 and 0. Any value other than 0, including null,
        /// becomes 0, so 0 gives 1, 1 gives 0 and 5 gives 0. The page number is zeroed first, so
        /// the grid redraws from page 0.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == 0)
                Model.CurrentPagingStyle.Value = 1;
            else
                Model.CurrentPagingStyle.Value = 0;

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Resets the search to its defaults and runs it once before redrawing the widget, the grid
        /// from page 0, the title and the fields.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            Model.SearchExecuted.Value = false;
            // With storage off, an existing criteria object is reused, and only its order
            // parameter is overwritten on the next line.
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled) Model.SearchCriteria.Value = new BuyerCatalogIndexedSearchQueryParametersModel();
            Model.SearchCriteria.Value.OrderParam.Value = BuyerCatalogIndexedSearchOrderParamDataContract.CreateDateDesc;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize setting is missing or not numeric. With
            // a setting of 20, the indexes become StartIndex 1 and EndIndex 20.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, the error shows the configured minimum character count and
            // the method returns early. The search, fields and grid are then left as they were,
            // but the reset values set above stay in the model.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);
            // Cleared again after the search, so a reset leaves SearchExecuted false whatever
            // PerformSearch set it to.
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();

            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }

        /// <summary>
        /// The lambda receives a service client and the selected ids and sends one activate request
        /// carrying all of the ids. The same index, 0, goes to both message builders.
        /// </summary>
        protected virtual ActionResult ActivateBuyerCatalogsInternal()
        {
            var serviceInvoker = new ServiceInvoker((client, selectedIds) =>
            {
                var request = new BuyerCatalogActivateRequestMessage(UserContext.CurrentUserContext);
                request.BuyerCatalogsToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
                client.BuyerCatalogActivate(request);
            });

            return InvokeMultipleBuyerCatalogService(serviceInvoker, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerCatalog", "BuyerCatalog", 0), BuildBulkActionsWarningMessage("Marketplace.Tendering.BuyerCatalog", "BuyerCatalog", 0));
        }

        /// <summary>
        /// Same shape as the activate action, but it builds a deactivate request and passes index 3
        /// to both message builders.
        /// </summary>
        protected virtual ActionResult DeactivateBuyerCatalogsInternal()
        {
            var serviceInvoker = new ServiceInvoker((client, selectedIds) =>
            {
                var request = new BuyerCatalogDeactivateRequestMessage(UserContext.CurrentUserContext);
                request.BuyerCatalogsToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
                client.BuyerCatalogDeactivate(request);
            });

            return InvokeMultipleBuyerCatalogService(serviceInvoker, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerCatalog", "BuyerCatalog", 3), BuildBulkActionsWarningMessage("Marketplace.Tendering.BuyerCatalog", "BuyerCatalog", 3));
        }

        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // The criteria's EndIdx is read as totalPages and compared below with the loaded node
            // count and the page size.
            long? totalPages = Model.SearchCriteria.Value.EndIdx.Value;
            // Uses the model's EndIndex when it holds a value, otherwise the configured default
            // page size, which can throw like the reset path.
            int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // A new search runs when no result is held, or when totalPages is greater than both
            // the loaded node count and the page size. For example, EndIdx 100 with 40 nodes
            // loaded and a page size of 20 searches again. If totalPages is null, both comparisons
            // are false, so only a missing result triggers the search.
            if (Model.MatchingResult.Value == null ||
                (totalPages > Model.MatchingResult.Value.ChildNodesCount &&
                totalPages > pageSize))
            {
                // In the example above with StartIdx 20, the indexes become StartIndex 21 and
                // EndIndex 101.
                Model.StartIndex.Value = (int?)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int?)totalPages + 1;
                PerformSearch(this.ModelStorageEnabled);
            }

            // Requires PageNumber to hold a value; reading .Value on an empty nullable throws
            // InvalidOperationException.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// GET endpoint whose arguments are bound from the query string. The dates arrive as
        /// strings and are parsed in the virtual internal method this action calls.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId
, string sort
, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
, BuyerCatalogManagementBulkActionPerspectiveEnum? perspective
, BuyerCatalogManagementBulkActionInitActionEnum? currentInitAction
, string allWords2Search
, int? pageNumber
, long? startIdx
, long? endIdx
, int? currentPagingStyle
, bool? displayAdvancedParams
, BuyerCatalogIndexedSearchOrderParamDataContract? orderParam
, bool? searchExecuted
, string catalogTitle
, string catalogReference
, string mainCategoryCPV
, string mainCategoryCPVText
, string mainCategoryCALVALIO
, string mainCategoryCALVALIOText
, string supplierName
, string supplierNameText
, string contractingAuthName
, string contractingAuthNameText
, string createDateFrom
, string createDateTo
, BuyerCatalogTypeDataContract? catalogType
, BaseStateDataContract? state
)
        {
                return ResultListOrderByInternal(columnId
, sort
, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
, perspective
, currentInitAction
, allWords2Search
, pageNumber
, startIdx
, endIdx
, currentPagingStyle
, displayAdvancedParams
, orderParam
, searchExecuted
, catalogTitle
, catalogReference
, mainCategoryCPV
, mainCategoryCPVText
, mainCategoryCALVALIO
, mainCategoryCALVALIOText
, supplierName
, supplierNameText
, contractingAuthName
, contractingAuthNameText
, createDateFrom
, createDateTo
, catalogType
, state
);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId
, string sort
, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
, BuyerCatalogManagementBulkActionPerspectiveEnum? perspective
, BuyerCatalogManagementBulkActionInitActionEnum? currentInitAction
, string allWords2Search
, int? pageNumber
, long? startIdx
, long? endIdx
, int? currentPagingStyle
, bool? displayAdvancedParams
, BuyerCatalogIndexedSearchOrderParamDataContract? orderParam
, bool? searchExecuted
, string catalogTitle
, string catalogReference
, string mainCategoryCPV
, string mainCategoryCPVText
, string mainCategoryCALVALIO
, string mainCategoryCALVALIOText
, string supplierName
, string supplierNameText
, string contractingAuthName
, string contractingAuthNameText
, string createDateFrom
, string createDateTo
, BuyerCatalogTypeDataContract? catalogType
, BaseStateDataContract? state
)
        {
            // Each raw argument is kept in its field, including nulls, so stale values from
            // earlier calls are overwritten.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxCatalogTitle = catalogTitle;
            _advancedSearchAjaxCatalogReference = catalogReference;
            _advancedSearchAjaxMainCategoryCPV = mainCategoryCPV;
            _advancedSearchAjaxMainCategoryCPVText = mainCategoryCPVText;
            _advancedSearchAjaxMainCategoryCALVALIO = mainCategoryCALVALIO;
            _advancedSearchAjaxMainCategoryCALVALIOText = mainCategoryCALVALIOText;
            _advancedSearchAjaxSupplierName = supplierName;
            _advancedSearchAjaxSupplierNameText = supplierNameText;
            _advancedSearchAjaxContractingAuthName = contractingAuthName;
            _advancedSearchAjaxContractingAuthNameText = contractingAuthNameText;
            DateTime createDateFromValue;
            // TryParse uses the current culture. A null, empty or unparseable string gives null
            // instead of an error, and the To date below is handled the same way.
            if (DateTime.TryParse(createDateFrom, out createDateFromValue))
            {
                _advancedSearchAjaxCreateDateFrom = createDateFromValue;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }

            DateTime createDateToValue;
            if (DateTime.TryParse(createDateTo, out createDateToValue))
            {
                _advancedSearchAjaxCreateDateTo = createDateToValue;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }

            _advancedSearchAjaxCatalogType = catalogType;
            _advancedSearchAjaxState = state;
            _currentPerspective = perspective;
            // The model is built only when storage is off and none exists yet. The init action is
            // stored first so it is set when InitializeModel runs.
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Buyer Catalog Bulk Action"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();
            // The grid's selection string is parsed into ids and stored in BuyerCatalogsSelected.
            Model.BuyerCatalogsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // A non-blank sort clears both indexes and sets the order parameter parsed from the
            // sort text. A blank sort keeps the current order and indexes.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<BuyerCatalogIndexedSearchOrderParamDataContract>(sort);
            }

            PerformSearch(false);
            InitializeFieldsPartial();

            // An empty PageNumber falls back to page 0, unlike the go-to-page handler.
            RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);
            return new EmptyResult();
        }

        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is set. Otherwise it loads the initial
        /// model from the tendering service.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitBuyerCatalogManagementBulkActionModelResponseMessage response = null;
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new InitBuyerCatalogManagementBulkActionModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);

                    // The using block disposes the client before FillModel runs. If this call
                    // throws, the client is still disposed, the exception propagates, and
                    // FillModel and the page-name step are skipped.
                    response = client.InitBuyerCatalogManagementBulkActionModel(request);
                }
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Buyer Catalog Bulk Action"));
            }
        }
    }
} // Tendering.Controllers.Generated
