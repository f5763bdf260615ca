/*
 * Runs the search side of a publicity amendment management page and renders page fragments
 * straight into the HTTP response. PerformSearch builds a request with FillQueryParameters, checks
 * it with ValidateSearchParameters, calls the tendering search service and stores the converted
 * result on the model. PerformCustomSearch runs the selected folder's stored query through the
 * query-builder service, using paging indexes from the model. The Refresh methods follow one
 * order: update the context URL, set the page number, make sure the form elements exist, apply
 * grid state, then render. The remaining private helpers return fixed view elements or constant
 * values.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System.Configuration;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    
    
    public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel> {
        
        /// <summary>
        /// Maps the model's paging style onto the custom grid: 0 selects Paging and 1 selects
        /// Buttons. Any other value, or no value, leaves the grid's current style alone. The page
        /// number is applied only when the grid has an active paginator.
        /// </summary>
        public virtual void SetCustomSearchGridState() {
            // The null check is needed because GetValueOrDefault returns 0 for a missing value, so
            // without it an unset style would be treated as Paging.
            if (((this.Model.CurrentPagingStyle).Value.GetValueOrDefault() == 0) 
                        && ((this.Model.CurrentPagingStyle).Value != null)) {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Paging);
            }
            else if (((this.Model.CurrentPagingStyle).Value.GetValueOrDefault() == 1) 
                        && ((this.Model.CurrentPagingStyle).Value != null)) {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Buttons);
            }
            if (((this.Model.PageNumber).Value.HasValue && (_grdCustomQueryResultGrid.ActivePaginator != null))) {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = (this.Model.PageNumber).Value.Value;
                // The page size comes from the DefaultGridPageSize appSettings entry through
                // int.Parse, so a missing or non-numeric entry throws here instead of falling back
                // to a default.
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// Replaces the text of the four title spans with new parameterless wrappers, so stale
        /// title text is not carried into the next render.
        /// </summary>
        public virtual void CleanUpTitleFields() {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        
        /// <summary>
        /// Writes the title cell and then the search-friendly text to the response output, in that
        /// order, for a partial update of the page.
        /// </summary>
        public virtual void RenderTitleFields() {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
        
        /// <summary>
        /// SearchExecuted is set before validation, so it records that a search was attempted, not
        /// that one succeeded. If ValidateSearchParameters rejects the parameters, the service is
        /// not called and MatchingResult keeps its previous value.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues) {
            this.Model.SearchExecuted.Value = true;
            // The service client is disposed when the using block ends, including when the search
            // call throws.
            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient agent = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient()) {
                CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchQueryResultSetDataContract> queryResult = null;
                AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchRequestMessage searchRequest = new AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                searchRequest.QueryParameters = new AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchQueryParametersDataContract();
                this.FillQueryParameters(searchRequest.QueryParameters);
                if (this.ValidateSearchParameters(searchRequest.QueryParameters)) {
                    AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchResponseMessage searchResponse = agent.PublicityAmendmentSearch(searchRequest);
                    queryResult = searchResponse.QueryResult;
                    // With mantainPreviousValues false, Transform gets null and builds the result
                    // from the response alone. With true, the current MatchingResult is handed in
                    // for Transform to build on.
                    if ((mantainPreviousValues == false)) {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(null, queryResult);
                    }
                    else {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }
        
        /// <summary>
        /// The selected folder's result columns are copied into CustomQueryColumns first, because
        /// the request's Columns are converted from that model field. StartIndex and EndIndex must
        /// both hold values, since each is read through Value.Value.
        /// </summary>
        protected virtual void PerformCustomSearch() {
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient agent = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient()) {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage executeQueryRequest = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                executeQueryRequest.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                executeQueryRequest.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // HasPagingLogic asks the service to return only rows from StartIndex to EndIndex.
                executeQueryRequest.HasPagingLogic = true;
                executeQueryRequest.StartIndex = this.Model.StartIndex.Value.Value;
                executeQueryRequest.EndIndex = this.Model.EndIndex.Value.Value;
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage executeQueryResponse = agent.ExecuteQuery(executeQueryRequest);
                // Transform is given the existing CustomQueryResult value as its target, and
                // nothing is assigned back to the model.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, executeQueryResponse.QueryResult);
            }
        }
        
        /// <summary>
        /// Returns true whenever SimpleSearchMinCharacters is zero or less. Otherwise, in advanced
        /// mode the search text is optional, but when present it must reach the minimum length. In
        /// simple mode the text is required and must reach the minimum. With a minimum of 3:
        /// advanced with "ab" fails, advanced with no text passes, simple with no text fails, and
        /// simple with "abc" passes.
        /// </summary>
        protected virtual bool ValidateSearchModel() {
            if ((Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)) {
                bool? displayAdvancedParams = this.Model.DisplayAdvancedParams.Value;
                if ((((displayAdvancedParams.GetValueOrDefault() == true) 
                            && this.Model.SearchCriteria.Value.AllWords2Search.HasValue) 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)) 
                            || (!(this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == true) 
                            && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue 
                            || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))) {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Copies the model's search criteria into the service's query parameters. Free text is
        /// trimmed before it is sent.
        /// </summary>
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchQueryParametersDataContract queryPrms) {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The advanced filters (company, dates, state) are sent only when a folder is selected
            // or advanced parameters are shown. This keeps hidden advanced inputs from narrowing a
            // simple search.
            if (this.Model.SelectedFolder.HasValue
                        || (this.Model.DisplayAdvancedParams.HasValue
                        && this.Model.DisplayAdvancedParams.Value.Value)) {
                queryPrms.CompanyId = this.Model.SearchCriteria.Value.CompanyId.Value;
                queryPrms.ActivationDate = this.Model.SearchCriteria.Value.ActivationDate.Value;
                queryPrms.ExpirationDate = this.Model.SearchCriteria.Value.ExpirationDate.Value;
                queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
            }
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // The Active and Inactive perspectives overwrite State, even a value just copied from
            // the criteria. Any other perspective leaves State as it was set above.
            switch (this.Model.CurrentPerspective) {
                case PublicityAmendmentManagementPerspectiveEnum.Active:
                    queryPrms.State = BaseStateDataContract.Active;
                    break;
                case PublicityAmendmentManagementPerspectiveEnum.Inactive:
                    queryPrms.State = BaseStateDataContract.Inactive;
                    break;
            }
            // Without model indexes the request falls back to StartIdx 1 and EndIdx equal to the
            // configured page size. With a page size of 20, that requests rows 1 to 20.
            if (this.Model.StartIndex.HasValue) {
                queryPrms.StartIdx = ((System.Nullable<long>)(this.Model.StartIndex.Value));
            }
            else {
                queryPrms.StartIdx = 1;
            }
            if (this.Model.EndIndex.HasValue) {
                queryPrms.EndIdx = ((System.Nullable<long>)(this.Model.EndIndex.Value));
            }
            else {
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// Order matters: the page number is stored before SetGridState so the grid state uses the
        /// new page. InitializeFieldsPartial runs first so the rendered elements exist. The grid
        /// title and then the result list are written to the response.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber) {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        
        /// <summary>
        /// Same sequence as RefreshMatchingResultsGrid, except that it applies the custom grid's
        /// state and renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber) {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }
        
        /// <summary>
        /// Syncs the widget's advanced flag with the model before writing it, so the rendered
        /// widget matches the current mode.
        /// </summary>
        public virtual void ResetSearchWidget() {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
        
        public virtual void UpdateSearchWidget() {
            // DisplayAdvancedParams must hold a value here, since it is read through Value.Value.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        
        /// <summary>
        /// Builds the form element tree only when it does not exist yet, so repeated partial
        /// refreshes reuse the elements already built.
        /// </summary>
        protected virtual void InitializeFieldsPartial() {
            if ((_tblMainTableTrRowMiddleTdCell1TblForm == null)) {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// Relies on the form element already being built, for example by InitializeFieldsPartial.
        /// It renders the whole form table into the response.
        /// </summary>
        public virtual void WriteFieldsPartial() {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        
        public virtual void WriteSearchWidget() {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        
        /// <summary>
        /// Returns whatever GetPerpectiveFoldersSelectedItem reports as the selected folder, which
        /// may be null.
        /// </summary>
        private System.Nullable<PerpectiveFoldersEnum> GetSelectedPerpectiveFolder() {
            return GetPerpectiveFoldersSelectedItem();
        }
        
        /// <summary>
        /// Returns a string wrapper holding only folderLabel.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabelWrapper(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// This getter and the ones below return a fixed view element field, so callers can reach
        /// each search input through a method.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement() {
            return _txtAllWords2Search;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement() {
            return _txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCompanyIdHiddenElement() {
            return _hdnCompanyIdHidden;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCompanyIdTextElement() {
            return _txtCompanyIdText;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetActivationDateElement() {
            return _dtmbActivationDate;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetExpirationDateElement() {
            return _dtmbExpirationDate;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetStateElement() {
            return _selState;
        }
        
        /// <summary>
        /// This method and the three below each return the constant false.
        /// </summary>
        private static bool GetFalseCondition1() {
            return false;
        }
        
        private static bool GetFalseCondition2() {
            return false;
        }
        
        private static bool GetFalseCondition3() {
            return false;
        }
        
        private static bool GetFalseCondition4() {
            return false;
        }
    }
}
