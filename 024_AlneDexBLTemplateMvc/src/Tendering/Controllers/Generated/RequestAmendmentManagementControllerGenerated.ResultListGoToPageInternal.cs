/*
 * Handles paging and sorting for two result grids on the request amendment management screen, and
 * loads the screen's initial model from the tendering service. The go-to-page handlers compare the
 * stored search range with the number of result nodes already loaded, and search again only when
 * the requested page lies beyond them. After that they redraw the grid at the model's page number.
 * The sort handler first copies its query arguments into controller fields and builds the model if
 * needed, then applies those fields, searches and redraws. All handlers return an empty result.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    // <summary>
    // Controller RequestAmendmentManagementController
    // </summary>
    public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementModel> {
        
        #region ResultListGoToPage
        
        /// <summary>
        /// Reads its page range from the model's saved SearchCriteria rather than from request
        /// arguments, so the model must already hold a search.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal() {
            System.Nullable<long> endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            // Uses the model's EndIndex when it has one, otherwise the DefaultGridPageSize app
            // setting, which must then hold an integer or int.Parse throws.
            int _pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Searches again when nothing is loaded yet, or when the requested end index is past
            // both the loaded node count and the page size. For example, with EndIdx 40, 30 loaded
            // nodes and a page size of 20, 40 > 30 and 40 > 20, so a new search runs. A null
            // EndIdx makes both lifted comparisons false, so only a missing result triggers the
            // search.
            if (((this.Model.MatchingResult.Value == null) 
                        || ((endIdx > this.Model.MatchingResult.Value.ChildNodesCount) 
                            && (endIdx > _pageSize)))) {
                // Both bounds are shifted up by one, so StartIdx 20 and EndIdx 40 become
                // StartIndex 21 and EndIndex 41.
                this.Model.StartIndex.Value = (int)(this.Model.SearchCriteria.Value.StartIdx.Value + 1);
                this.Model.EndIndex.Value = (int)(endIdx.Value + 1);
                this.PerformSearch(this.ModelStorageEnabled);
            }
            // Throws if PageNumber holds no value, unlike the sort handler, which falls back to
            // page 0.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }
        #endregion
        
        #region ResultListOrderBy
        
        /// <summary>
        /// Exposed for GET requests only, and forwards every argument unchanged to the overridable
        /// Internal method.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string procedureRequestRef, string requestTitle, string createDateFrom, string createDateTo, AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentStateDataContract? baseState) {
            return this.ResultListOrderByInternal(columnId, sort, perspective, docUniqueIdentifier, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, procedureRequestRef, requestTitle, createDateFrom, createDateTo, baseState);
        }
        
        protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string procedureRequestRef, string requestTitle, string createDateFrom, string createDateTo, AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentStateDataContract? baseState) {
            // These fields hold the raw request values until
            // ProcessAdvancedSearchAjaxBoundArguments applies them to the model below.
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
            this._advancedSearchAjaxProcedureRequestRef = procedureRequestRef;
            this._advancedSearchAjaxRequestTitle = requestTitle;
            System.DateTime outvar_advancedSearchAjaxCreateDateFrom;
            // DateTime.TryParse uses the current culture, and any empty or unparsable date string
            // is stored as null, so that bound is simply left unset.
            if (System.DateTime.TryParse(createDateFrom, out outvar_advancedSearchAjaxCreateDateFrom)) {
                this._advancedSearchAjaxCreateDateFrom = outvar_advancedSearchAjaxCreateDateFrom;
            }
            else {
                this._advancedSearchAjaxCreateDateFrom = null;
            }
            System.DateTime outvar_advancedSearchAjaxCreateDateTo;
            if (System.DateTime.TryParse(createDateTo, out outvar_advancedSearchAjaxCreateDateTo)) {
                this._advancedSearchAjaxCreateDateTo = outvar_advancedSearchAjaxCreateDateTo;
            }
            else {
                this._advancedSearchAjaxCreateDateTo = null;
            }
            this._advancedSearchAjaxBaseState = baseState;
            this._currentPerspective = perspective;
            // The model is built here only when model storage is off and no model exists yet. When
            // a stored model is reused, this step is skipped.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false, null, null, null);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Requests Management"));
            }
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort value clears StartIndex and EndIndex before setting the new order,
            // so the search restarts from the default range instead of keeping the previous page
            // window.
            if (!string.IsNullOrWhiteSpace(sort)) {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentIndexedSearchOrderParamDataContract>(sort);
            }
            // Runs with storage disabled (false), unlike the paging handler, which passes
            // ModelStorageEnabled.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            // Falls back to page 0 when the model has no page number.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
            return new System.Web.Mvc.EmptyResult();
        }
        #endregion
        
        #region CustomQueryResultGridGoToPage
        
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridGoToPageInternal() {
            System.Nullable<long> endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            // Same page-size rule as the matching-results grid, taken from EndIndex or the
            // DefaultGridPageSize setting.
            int _pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Applies the same re-search test as ResultListGoToPageInternal, but against
            // CustomQueryResult and PerformCustomSearch.
            if (((this.Model.CustomQueryResult.Value == null) 
                        || ((endIdx > this.Model.CustomQueryResult.Value.ChildNodesCount) 
                            && (endIdx > _pageSize)))) {
                this.Model.StartIndex.Value = (int)(this.Model.SearchCriteria.Value.StartIdx.Value + 1);
                this.Model.EndIndex.Value = (int)(endIdx.Value + 1);
                this.PerformCustomSearch();
            }
            this.RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }
        #endregion
        
        #region CustomQueryResultGridOrderBy
        
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult CustomQueryResultGridOrderBy(string columnId, string sort) {
            return this.CustomQueryResultGridOrderByInternal(columnId, sort);
        }
        #endregion
        
        #region InitModel
        
        protected override void InitModelInternal() {
            // When AvoidCallingInitTransaction is set, the service call, FillModel and the page
            // name are all skipped.
            if ((base.AvoidCallingInitTransaction == false)) {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestAmendmentManagementModelResponseMessage response = null;
                // The client is disposed when the using block ends. Only the response is used
                // after that, to fill the model.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestAmendmentManagementModelRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestAmendmentManagementModelRequestMessage(this.CurrentUserContext);
                    // Derived controllers can add data to the request here before it is sent.
                    this.FillInitModelRequestMessage(request);
                    response = client.InitRequestAmendmentManagementModel(request);
                }
                this.FillModel(response);
                // Sets the page title from the screen label lookup, with "Procedure Requests
                // Management" passed as the sentence key. The sort handler sets the same title
                // when it builds a new model.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Requests Management"));
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
