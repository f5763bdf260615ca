/*
 * Handles paging and column ordering for the buyer dossier result grids, and builds the management
 * model from the tendering service. The ordering action copies its query-string arguments into
 * private fields and parses the two creation dates. It then makes sure a model exists and calls
 * ProcessAdvancedSearchAjaxBoundArguments, runs the search and redraws the grid. Both go-to-page
 * methods run the search again only when the requested end index lies past the rows already
 * loaded. They then refresh their grid at the model's current page number.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Common.Logger;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Controllers;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Marketplace;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// A base class for the BuyerDossierManagementController
    /// </summary>
    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
        
        /// <summary>
        /// Fields that hold the arguments of the current ordering request. In this file only
        /// ResultListOrderByInternal sets them, and it does so before
        /// ProcessAdvancedSearchAjaxBoundArguments is called.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;

        private int? _advancedSearchAjaxPageNumber;

        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;

        private int? _advancedSearchAjaxCurrentPagingStyle;

        private bool? _advancedSearchAjaxDisplayAdvancedParams;

        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;

        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxReference;

        private string _advancedSearchAjaxUniqueIdentifier;

        private string _advancedSearchAjaxName;

        private string _advancedSearchAjaxDescription;
        private long? _advancedSearchAjaxBusinessOperationId;

        private string _advancedSearchAjaxBusinessOperationIdText;

        private string _advancedSearchAjaxProcedureProfileType;
        private int? _advancedSearchAjaxTotalReplies;
        /// <summary>
        /// The creation-date bounds arrive as strings and are kept here as nullable dates. A string
        /// that does not parse leaves the field null.
        /// </summary>
        private DateTime? _advancedSearchAjaxCreateDateFrom;
        private DateTime? _advancedSearchAjaxCreateDateTo;
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract? _advancedSearchAjaxBaseState;
        


        /// <summary>
        /// Action dispatched to allow going to the page specified
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // The end index requested by the search criteria is compared below with the rows held
            // in MatchingResult.
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // When Model.EndIndex has no value, 10 is used as the number of rows to display.
            int noOfMatching2Display = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 10;
            // A search is run when no result is loaded yet, or when endIdx exceeds both the loaded
            // row count and the display count. For example, endIdx 30 with 20 loaded rows and 10
            // displayed runs a search, but endIdx 15 with 20 loaded rows does not. A null endIdx
            // makes both lifted comparisons false, so only a missing result can trigger the
            // search.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > noOfMatching2Display))
            {
                // The model indices are stored one greater than the criteria indices, so StartIdx
                // 20 and EndIdx 29 become StartIndex 21 and EndIndex 30.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;
                // This call passes ModelStorageEnabled, while the ordering action passes false.
                PerformSearch(ModelStorageEnabled);
            }

            // The grid is redrawn at the current page whether or not a new search ran.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        
        /// <summary>
        /// Custom action for BuyerDossier change order
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(
            string columnId,
            string sort,
            BuyerDossierManagementPerspectiveEnum? perspective,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            string reference,
            string uniqueIdentifier,
            string name,
            string description,
            long? businessOperationId,
            string businessOperationIdText,
            string procedureProfileType,
            int? totalReplies,
            string createDateFrom,
            string createDateTo,
            AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract? baseState
        )
        {
            // The public GET action forwards every argument unchanged to the protected virtual
            // method, so a derived class can override the behaviour while the action signature
            // stays the same.
            return ResultListOrderByInternal(
                columnId,
                sort, perspective,
                allWords2Search,
                pageNumber,
                startIdx,
                endIdx,
                currentPagingStyle,
                displayAdvancedParams,
                orderParam,
                searchExecuted,
                reference,
                uniqueIdentifier,
                name,
                description,
                businessOperationId,
                businessOperationIdText,
                procedureProfileType,
                totalReplies,
                createDateFrom,
                createDateTo,
                baseState
            );
        }

        /// <summary>
        /// Action dispatched to order DataContract by the field specified
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(
            string columnId,
            string sort,
            BuyerDossierManagementPerspectiveEnum? perspective,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            string reference,
            string uniqueIdentifier,
            string name,
            string description,
            long? businessOperationId,
            string businessOperationIdText,
            string procedureProfileType,
            int? totalReplies,
            string createDateFrom,
            string createDateTo,
            AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract? baseState
        )
        {
            // Every argument except columnId and sort is copied into a field, so the values are in
            // place when the bound-argument processing runs below.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;

            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;

            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxBusinessOperationId = businessOperationId;
            _advancedSearchAjaxBusinessOperationIdText = businessOperationIdText;
            _advancedSearchAjaxProcedureProfileType = procedureProfileType;
            _advancedSearchAjaxTotalReplies = totalReplies;
            DateTime _advancedSearchAjaxCreateDateFromVar;
            // DateTime.TryParse uses the current culture. A null, empty or unparsable string makes
            // it return false, and the field is then set to null.
            if (DateTime.TryParse(createDateFrom, out _advancedSearchAjaxCreateDateFromVar))
            {
                _advancedSearchAjaxCreateDateFrom = _advancedSearchAjaxCreateDateFromVar;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime _advancedSearchAjaxCreateDateToVar;
            // The upper date bound is handled the same way as the lower bound, and the two are
            // parsed independently of each other.
            if (DateTime.TryParse(createDateTo, out _advancedSearchAjaxCreateDateToVar))
            {
                _advancedSearchAjaxCreateDateTo = _advancedSearchAjaxCreateDateToVar;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
            _advancedSearchAjaxBaseState = baseState;
            // The perspective is taken from the request before any model is created, so
            // InitializeModel below runs with it already set.
            _currentPerspective = perspective;

            
            // Only when model storage is disabled and no model exists is a fresh model built and
            // given its page title. In every other case the existing model is used as it is.
            if (!ModelStorageEnabled && Model == null) {
                if (!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Dossier Management"));
            }

            // This runs after the fields and the model are set up, and before the sort and search
            // steps.
            ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort clears the model's start and end indices and replaces the order
            // parameter with the value GetSortOrder derives from the sort string. A blank or
            // whitespace sort leaves the current order and indices as they are.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = default(int?);
                Model.EndIndex.Value = default(int?);
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract>(sort);
            }
            // The search runs with false here, while the go-to-page path passes
            // ModelStorageEnabled.
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            
            // The action itself returns no content; the grid refresh above does the visible work.
            return new EmptyResult();
        }

        /// <summary>
        /// Action dispatched to allow going to the page specified
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // Applies the same rule as ResultListGoToPageInternal, but checks CustomQueryResult
            // against the end index and reruns PerformCustomSearch.
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // As in the other paging method, 10 rows are assumed when Model.EndIndex has no value.
            int noOfMatching2Display = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 10;
            if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > noOfMatching2Display))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;
                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        
        /// <summary>
        /// Custom action for BuyerDossier change order
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(
            string columnId,
            string sort)
        {
            // Only the column and the sort string are forwarded here; this grid's ordering takes
            // none of the advanced search fields.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        
        /// <summary>
        /// Custom initialization of the model
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, the service is not called and the model is
            // left untouched.
            if (!AvoidCallingInitTransaction)
            {
                InitBuyerDossierManagementModelResponseMessage response = null;
                // The client is disposed when the using block ends, which is after the response
                // arrives and before FillModel reads it.
                using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
                {
                    var request = new InitBuyerDossierManagementModelRequestMessage(CurrentUserContext);
                    // The request is built from the current user context, and
                    // FillInitModelRequestMessage can add to it before it is sent.
                    FillInitModelRequestMessage(request);
                    response = tenderingServiceClient.InitBuyerDossierManagementModel(request);
                }
                FillModel(response);

                // The page title is set after FillModel, so it takes precedence over any title
                // FillModel may have set.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Dossier Management"));
            }
        }

        
    }
}
