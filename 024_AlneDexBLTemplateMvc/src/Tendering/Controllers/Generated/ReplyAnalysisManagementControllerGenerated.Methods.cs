/*
 * Drives paging, sorting, reset and start-up loading for the reply-analysis management screen's
 * two grids: the matching-results grid and the custom-query grid. The GET sort action stores its
 * query arguments in the _advancedSearchAjax fields, builds the model when model storage is off
 * and none exists, applies the requested sort, searches again and redraws the matching-results
 * grid. The two go-to-page methods share one rule: they search again only when the requested end
 * row lies beyond the rows already loaded, and otherwise redraw from those rows. InitModelInternal
 * fills the model from the tendering service.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Common.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts.User;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
 
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ReplyAnalysisManagementModel>
    {
        #region Methods

        #region Private Methods

        /// <summary>
        /// Returns the custom-folder view to its first state: the folder's perspective, page 0,
        /// rows 1 to the configured page size, and an empty custom result. It then searches,
        /// redraws the grid at page 0, the folder widget and the title, and writes the fields
        /// partial last.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // Int32.Parse throws if the DefaultGridPageSize setting is missing or is not an
            // integer.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            // The flag is cleared after PerformCustomSearch has run, not before it.
            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);

            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            
            WriteFieldsPartial();
        }

        /// <summary>
        /// Moves the matching-results grid to Model.PageNumber. A new search runs only if the grid
        /// has no loaded result, or if the requested end row is past the loaded rows and also past
        /// one page.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var queryEndRowIdx = Model.SearchCriteria.Value.EndIdx.Value;
            var pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Example with a page size of 20 and 40 loaded rows: an EndIdx of 60 passes both tests
            // and starts a search, but an EndIdx of 30 only redraws from the loaded rows. A null
            // EndIdx makes both comparisons false, so a search then runs only when MatchingResult
            // is null.
            if (Model.MatchingResult.Value == null || (queryEndRowIdx > Model.MatchingResult.Value.ChildNodesCount && queryEndRowIdx > pageSize))
            {
                // Both indexes are moved up by one. For example, StartIdx 40 and EndIdx 60 give
                // StartIndex 41 and EndIndex 61.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)queryEndRowIdx.Value + 1;

                PerformSearch(ModelStorageEnabled);
            }
            // PageNumber must hold a value here, because .Value on an empty nullable throws.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        
        #endregion

        #region Public Methods

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(
            string columnId, 
            string sort, 
            ReplyAnalysisManagementPerspectiveEnum? perspective,
                        string allWords2Search,
                        Int32? pageNumber,
                        Int64? startIdx,
            Int64? endIdx,
                        Int32? currentPagingStyle,
                        Boolean? displayAdvancedParams,
                        ReplyAnalysisIndexedSearchOrderParamDataContract? orderParam,
                        Boolean? searchExecuted,
                        String reference,
            String buyerDossierUniqueIdentifier,
                        String createDateFrom,
                        String createDateTo)
        {
            return ResultListOrderByInternal(columnId, sort, perspective,
                                            allWords2Search,
                                            pageNumber,
                                            startIdx,
                                            endIdx,
                                            currentPagingStyle,
                                            displayAdvancedParams,
                                            orderParam,
                                            searchExecuted,
                                            reference,
                                            buyerDossierUniqueIdentifier,
                                            createDateFrom,
                                            createDateTo);
        }

        protected virtual ActionResult ResultListOrderByInternal(
            string columnId, 
            string sort, 
            ReplyAnalysisManagementPerspectiveEnum? perspective,
                        string allWords2Search,
                        Int32? pageNumber,
                        Int64? startIdx,
            Int64? endIdx,
                        Int32? currentPagingStyle,
                        Boolean? displayAdvancedParams,
                        ReplyAnalysisIndexedSearchOrderParamDataContract? orderParam,
                        Boolean? searchExecuted,
                        String reference,
            String buyerDossierUniqueIdentifier,
                        String createDateFrom,
                        String createDateTo)
        {
            // These arguments are stored in fields before ProcessAdvancedSearchAjaxBoundArguments
            // runs further down.
            _advancedSearchAjaxAllWords2Search = allWords2Search; 
            _advancedSearchAjaxPageNumber = pageNumber; 
            _advancedSearchAjaxStartIdx = startIdx; 
            _advancedSearchAjaxEndIdx = endIdx; 
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle; 
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams; 
            _advancedSearchAjaxOrderParam = orderParam; 
            _advancedSearchAjaxSearchExecuted = searchExecuted; 
            _advancedSearchAjaxReference = reference; 
            _advancedSearchAjaxBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier; 
            DateTime _advancedSearchAjaxCreateDateFromParse;
            // DateTime.TryParse uses the current culture. It returns false for null, empty or
            // unreadable text, so such a date becomes null rather than raising an error.
            if (DateTime.TryParse(createDateFrom, out _advancedSearchAjaxCreateDateFromParse)){
                _advancedSearchAjaxCreateDateFrom = _advancedSearchAjaxCreateDateFromParse;
            }else{
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime _advancedSearchAjaxCreateDateToParse;
            if (DateTime.TryParse(createDateTo, out _advancedSearchAjaxCreateDateToParse)){
                _advancedSearchAjaxCreateDateTo = _advancedSearchAjaxCreateDateToParse;
            }else{
                _advancedSearchAjaxCreateDateTo = null;
            }
            _currentPerspective = perspective;
            
                        // A model is built here only when model storage is off and no model
                        // exists. Otherwise the existing model is used as it is.
                        if (!ModelStorageEnabled && this.Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
 
				InitializeModel(false);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Procedure Reply Analysis Management"));
            }
                        
            ProcessAdvancedSearchAjaxBoundArguments();
            
            // A non-blank sort string clears both row indexes and replaces the order parameter. A
            // null, empty or whitespace sort keeps the current order.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = default(Int32?);
                Model.EndIndex.Value = default(Int32?);
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ReplyAnalysisIndexedSearchOrderParamDataContract>(sort);
            }
            
            // Here the search always gets false, while the go-to-page path passes
            // ModelStorageEnabled.
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number redraws the grid at page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value??0);

            return new EmptyResult();
        }
        
        /// <summary>
        /// Paging for the custom query grid follows the same rule as ResultListGoToPageInternal, on
        /// CustomQueryResult and SearchCriteria.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            var queryEndRowIdx = Model.SearchCriteria.Value.EndIdx.Value;
            var pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (Model.CustomQueryResult.Value == null || (queryEndRowIdx > Model.CustomQueryResult.Value.ChildNodesCount && queryEndRowIdx > pageSize))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)queryEndRowIdx.Value + 1;

                PerformCustomSearch();
            }
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// When AvoidCallingInitTransaction is true, no service call is made and the page name is
        /// not set. The model is then left as it was.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyAnalysisManagementModelResponseMessage response = null;
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyAnalysisManagementModelRequestMessage(CurrentUserContext);
                    // The request is filled before it is sent, so anything
                    // FillInitModelRequestMessage adds reaches the service.
                    FillInitModelRequestMessage(request);

                    response = client.InitReplyAnalysisManagementModel(request);
                }
                // The service client is disposed when the using block ends, before the response is
                // copied into the model. A null response from the client would reach FillModel
                // unchanged.
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Procedure Reply Analysis Management"));
            }
        }

        #endregion

        #endregion

    }
}
