/*
 * Runs the company type search for this management controller and renders its results.
 * PerformSearch builds a request that carries the current user context and fills it through
 * FillQueryParameters from the model's criteria, perspective and paging. It then calls the
 * companies service and stores the adapted result on the model, either fresh or built on the
 * previous value. PerformCustomSearch instead runs the selected folder's stored query and columns
 * through the query builder service with paging. The Refresh and Write methods render
 * already-built view elements straight into the HTTP response output, and InitializeFieldsPartial
 * builds the form lazily before the grids are rendered.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    
    
    /// <summary>
    /// 
    /// 	Class: CompanyTypeManagementControllerGenerated
    /// 	MAN Controller Generated Class.
    /// 	CONTEXT: AlneDex.Mvc.Community
    /// 
    /// </summary>
    public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel> {
        
        /// <summary>
        /// Performs a Search with the parameters provided stores the results on the model
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues) {
            // The flag is set before validation, so it stays true even when validation fails and
            // no service call is made.
            this.Model.SearchExecuted.Value = true;
            // The using block disposes the service client when the method leaves, also when the
            // call throws.
            using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient proxyInstance = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient()) {
                AlneDex.Services.Community.Contracts.Companies.CompanyTypeSearchRequestMessage requestMsg = new AlneDex.Services.Community.Contracts.Companies.CompanyTypeSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                requestMsg.QueryParameters = new AlneDex.Services.Community.Contracts.Companies.CompanyTypeSearchQueryParametersDataContract();
                // FillQueryParameters must run before validation, because the validation step
                // receives the filled contract rather than the model.
                this.FillQueryParameters(requestMsg.QueryParameters);
                if (this.ValidateSearchParameters(requestMsg.QueryParameters)) {
                    // When validation fails, nothing below runs and MatchingResult keeps whatever
                    // value it already had.
                    Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyTypeSearchQueryResultSetDataContract> searchResult = null;
                    AlneDex.Services.Community.Contracts.Companies.CompanyTypeSearchResponseMessage responseMsg = proxyInstance.CompanyTypeSearch(requestMsg);
                    searchResult = responseMsg.QueryResult;
                    // With mantainPreviousValues false, the adapter gets null as its first
                    // argument, so the result is built only from this response. With true, it gets
                    // the current MatchingResult value, for example to extend results already
                    // shown.
                    if ((mantainPreviousValues == false)) {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(null, searchResult);
                    }
                    else {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.MatchingResult.Value, searchResult);
                    }
                }
            }
        }
        
        protected virtual void PerformCustomSearch() {
            // A selected folder with a query is required here. Its result columns are kept on the
            // model and are also sent in the request.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient proxyInstance = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient()) {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage requestMsg = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                requestMsg.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                requestMsg.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // StartIndex and EndIndex are unwrapped through two Value levels, so both must
                // hold values here. FillQueryParameters, by contrast, falls back to defaults for
                // them.
                requestMsg.HasPagingLogic = true;
                requestMsg.StartIndex = this.Model.StartIndex.Value.Value;
                requestMsg.EndIndex = this.Model.EndIndex.Value.Value;
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage responseMsg = proxyInstance.ExecuteQuery(requestMsg);
                // The response is passed to the adapter together with the model's existing
                // CustomQueryResult value, and nothing is assigned back to the model in this
                // method.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, responseMsg.QueryResult);
            }
        }
        
        /// <summary>
        /// Validates a search criteria stored on the model
        /// </summary>
        protected virtual bool ValidateSearchModel() {
            // A configured minimum of zero or less skips every length check, and the method
            // returns true.
            if ((Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)) {
                // In advanced mode, validation fails only when free text is present and shorter
                // than the minimum. With a minimum of 3, "ab" gives false, while no text at all
                // passes.
                if (((this.Model.DisplayAdvancedParams.Value == true) 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.HasValue && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))) {
                    // Advanced search    
                    return false;
                }
                else {
                    // Basic mode also covers an unset DisplayAdvancedParams, through
                    // GetValueOrDefault. There the free text is mandatory: no text gives false,
                    // and with a minimum of 3, "abc" passes.
                    if (((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == false) 
                                && (this.Model.SearchCriteria.Value.AllWords2Search.HasValue == false 
                                || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))) {
                        // Basic search    
                        return false;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Copies the search criteria fields from the model to the service object
        /// </summary>
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Companies.CompanyTypeSearchQueryParametersDataContract queryPrms) {
            // The free text is only trimmed. Unlike the field filters below, it is not wrapped in
            // wildcards.
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // Field filters are copied only when a folder is selected or the advanced parameters
            // are shown. In plain basic search only the free text, ordering and paging are sent.
            if ((this.Model.SelectedFolder.HasValue || ((this.Model.DisplayAdvancedParams.HasValue == true) 
                        && (this.Model.DisplayAdvancedParams.Value.Value == true)))) {
                if (this.Model.SearchCriteria.Value.Reference.HasValue) {
                    // Each field filter is trimmed and wrapped in percent signs to make a
                    // contains-style pattern. For example, " ACME " becomes "%ACME%".
                    queryPrms.Reference = string.Format("%{0}%", this.Model.SearchCriteria.Value.Reference.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.Name.HasValue) {
                    queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.Description.HasValue) {
                    queryPrms.Description = string.Format("%{0}%", this.Model.SearchCriteria.Value.Description.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.CompanyTypeProfile.HasValue) {
                    queryPrms.CompanyTypeProfile = string.Format("%{0}%", this.Model.SearchCriteria.Value.CompanyTypeProfile.Value.Trim());
                }
                queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
            }
            // The ordering comes from the criteria first, and the perspective switch below runs
            // afterwards, so the perspective wins. For example, the Active perspective forces
            // State to Active even if the advanced criteria chose Inactive. Perspectives not
            // listed leave the values unchanged.
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            switch (this.Model.CurrentPerspective) {
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementPerspectiveEnum.LastModified:
                    queryPrms.OrderParam = AlneDex.Services.Community.Contracts.Companies.CompanyTypeSearchOrderParamDataContract.DataLastModifiedStamp;
                    break;
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementPerspectiveEnum.Active:
                    queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                    break;
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementPerspectiveEnum.Inactive:
                    queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                    break;
            }
            // Paging defaults to a first index of 1 and a last index taken from the
            // DefaultGridPageSize app setting. For example, a setting of "20" with no indexes on
            // the model sends 1 to 20. int.Parse throws if the setting is missing or not numeric.
            if (this.Model.StartIndex.HasValue) {
                queryPrms.StartIdx = ((System.Nullable<long>)(this.Model.StartIndex.Value));
            }
            else {
                queryPrms.StartIdx = ((long)(1));
            }
            if (this.Model.EndIndex.HasValue) {
                queryPrms.EndIdx = ((System.Nullable<long>)(this.Model.EndIndex.Value));
            }
            else {
                queryPrms.EndIdx = ((long)(int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"])));
            }
        }
        
        /// <summary>
        /// Refreshes the search results grid for a specific page number
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber) {
            // The steps run in order: record the context URL and page number, make sure the form
            // elements exist, apply the grid state, then write the grid title and the result grid
            // into the response. Rendering before InitializeFieldsPartial would find the elements
            // unbuilt.
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (System.Web.UI.HtmlTextWriter textWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(textWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(textWriter);
            }
        }
        
        /// <summary>
        /// Refreshes the custom search results grid for a specific page number
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber) {
            // This follows the same order as RefreshMatchingResultsGrid, but applies the custom
            // search grid state and renders only the custom query grid.
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();
            using (System.Web.UI.HtmlTextWriter textWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._grdCustomQueryResultGrid.Render(textWriter);
            }
        }
        
        /// <summary>
        /// 	Restores/resets the search widget to its original state.
        /// </summary>
        public virtual void ResetSearchWidget() {
            // The widget's advanced flag is synced from the model before the widget is rendered,
            // so the output reflects the current mode.
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
        
        /// <summary>
        /// 	Updates the widget model with the current search results.
        /// </summary>
        public virtual void UpdateSearchWidget() {
            // DisplayAdvancedParams is unwrapped through two Value levels, so it must hold a value
            // when this runs.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        
        /// <summary>
        /// 	Initializes the fields declared in partials.
        /// </summary>
        protected virtual void InitializeFieldsPartial() {
            // The form element is built only once, and later calls reuse the existing instance.
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null)) {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// 	Updates the partial html.
        /// </summary>
        public virtual void WriteFieldsPartial() {
            // This method does not call InitializeFieldsPartial itself, so the form must already
            // be built before it is called.
            using (System.Web.UI.HtmlTextWriter textWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(textWriter);
            }
        }
        
        /// <summary>
        /// 	Updates the widget html.
        /// </summary>
        public virtual void WriteSearchWidget() {
            using (System.Web.UI.HtmlTextWriter textWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(textWriter);
            }
        }
        
        private System.Nullable<CompanyTypeManagementControllerGenerated.PerpectiveFoldersEnum> GetSelectedPerpectiveFolder() {
            return this.GetPerpectiveFoldersSelectedItem();
        }
        
        /// <summary>
        /// Only the label is used; folderName has no effect on the returned wrapper.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetPerpectiveFoldersItemLabel(string folderName, string folderLabel) {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// The Draw methods return existing input fields rather than creating new ones. The basic
        /// bar returns a different text box from the advanced bar.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement DrawSearchBar() {
            return this._txtAllWords2Search;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement DrawAdvancedSearchBar() {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement DrawSearchReferenceInput() {
            return this._txtReference;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement DrawSearchNameInput() {
            return this._txtName;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement DrawSearchDescriptionInput() {
            return this._txtDescription;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement DrawSearchCompanyTypeProfileInput() {
            return this._txtCompanyTypeProfile;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement DrawSearchStateSelect() {
            return this._selState;
        }

        /// <summary>
        /// These four condition methods return false in every case, so any check that depends on
        /// them is never met.
        /// </summary>
        private static bool IsConditionSatisfied1() {
            return false;
        }
        
        private static bool IsConditionSatisfied2() {
            return false;
        }
        
        private static bool IsConditionSatisfied3() {
            return false;
        }
        
        private static bool IsConditionSatisfied4() {
            return false;
        }

        /// <summary>
        /// The advanced panel variants return the same element instances as the matching search bar
        /// and search input methods above.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement DrawAdvancedPanelSearchBar() {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement DrawAdvancedPanelReferenceInput() {
            return this._txtReference;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement DrawAdvancedPanelNameInput() {
            return this._txtName;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement DrawAdvancedPanelDescriptionInput() {
            return this._txtDescription;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement DrawAdvancedPanelCompanyTypeProfileInput() {
            return this._txtCompanyTypeProfile;
        }
    }
}
