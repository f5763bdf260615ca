/*
 * Drives a dossier-template management screen: it runs searches through web services, keeps their
 * results in the Model, and writes chosen view elements as HTML straight into the HTTP response.
 * PerformSearch builds query parameters from the model with FillQueryParameters, checks them with
 * ValidateSearchParameters, calls the documents service and stores the adapted result in
 * Model.MatchingResult. PerformCustomSearch instead runs the selected folder's stored query
 * through the query-builder service. The Refresh methods store the page number, build the form
 * elements if needed, set grid state and then render. WriteFieldsPartial and WriteSearchWidget do
 * not build anything first, so the element fields must already exist when they run.
 */
using System;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementModel> {
        
        protected AdministrativeDossierTemplateManagementControllerGenerated() {
        }
        
        /// <summary>
        /// Gives each of the four title spans a new StringValueWrapper made without an argument, so
        /// any text set on them earlier is replaced.
        /// </summary>
        public virtual void CleanUpTitleFields() {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }
        
        /// <summary>
        /// Renders the title cell and then the search text row into the response, so the output
        /// follows this call order.
        /// </summary>
        public virtual void RenderTitleFields() {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
        
        /// <summary>
        /// Sets SearchExecuted before validation runs, so the flag is true even when the parameters
        /// fail validation and no service call is made.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues) {
            this.Model.SearchExecuted.Value = true;
            using (AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient advSvc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient())
            {
                // Stays null unless validation passes, so it is only read inside the validated
                // branch.
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract> resultSet = null;
                // The request carries the current user context, and the query parameters are
                // filled from the model before they are validated.
                AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryRequestMessage request = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                request.QueryParameters = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryParametersDataContract();
                this.FillQueryParameters(request.QueryParameters);
                // On failure MatchingResult keeps whatever value it held before this call.
                if (this.ValidateSearchParameters(request.QueryParameters))
                {
                    AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryResponseMessage response = advSvc.AdministrativeDossierTemplateSearchQuery(request);
                    resultSet = response.QueryResult;
                    // The condition reduces to !mantainPreviousValues: when it is false the
                    // adapter gets null and builds the result from the response alone; otherwise
                    // it also gets the current MatchingResult value.
                    if ((!(mantainPreviousValues) 
                                == true)) {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(null, resultSet);
                    }
                    else {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.MatchingResult.Value, resultSet);
                    }
                }
            }
        }

        /// <summary>
        /// Needs SelectedFolder with a Query, because its result columns and SQL text are read
        /// without checks. The columns are copied into CustomQueryColumns first, and that copy is
        /// what the request's column list is built from.
        /// </summary>
        protected virtual void PerformCustomSearch() {
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient qbSvc = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                request.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                request.HasPagingLogic = true;
                // Unlike FillQueryParameters, no default page range applies here: StartIndex and
                // EndIndex must both hold values when this runs.
                request.StartIndex = this.Model.StartIndex.Value.Value;
                request.EndIndex = this.Model.EndIndex.Value.Value;


                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = qbSvc.ExecuteQuery(request);
                // Any return value from Transform is discarded, so the result reaches the model
                // only through the CustomQueryResult object passed in.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// Checks the free-text term against CommonSettings.SimpleSearchMinCharacters, and a
        /// minimum of zero or less turns the check off. In advanced mode a missing term passes and
        /// only a short one fails. In simple mode, where the flag is false or null, a missing term
        /// also fails. For example, with a minimum of 3 in simple mode, "ab" fails. The length is
        /// taken before trimming, so "  a" passes.
        /// </summary>
        protected virtual bool ValidateSearchModel() {
            if ((Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)) {
                if ((((this.Model.DisplayAdvancedParams.Value == true) 
                            && ((this.Model.SearchCriteria.Value.AllWords2Search.HasValue == true) 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))) 
                            || ((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == false) 
                            && ((this.Model.SearchCriteria.Value.AllWords2Search.HasValue == false) 
                            || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))))) {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// The free-text term is always trimmed. The per-field criteria are sent only when a folder
        /// is selected or advanced search is on, and otherwise the service gets just the term, the
        /// ordering and the page range.
        /// </summary>
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryParametersDataContract queryPrms) {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            if (((this.Model.SelectedFolder.HasValue == true) 
                        || ((this.Model.DisplayAdvancedParams.HasValue == true) 
                        && this.Model.DisplayAdvancedParams.Value.Value))) {
                if (this.Model.SearchCriteria.Value.Name.HasValue) {
                    // Name, Description and Country are trimmed and wrapped in percent signs, so "
                    // tax " becomes "%tax%".
                    queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.Description.HasValue) {
                    queryPrms.Description = string.Format("%{0}%", this.Model.SearchCriteria.Value.Description.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.Country.HasValue) {
                    queryPrms.Country = string.Format("%{0}%", this.Model.SearchCriteria.Value.Country.Value.Trim());
                }
                queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
            }
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // The Active and Inactive perspectives override whatever State the criteria set, and
            // any other perspective keeps the criteria value.
            switch (this.Model.CurrentPerspective) {
                case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum.Active:
                    queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                    break;
                case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum.Inactive:
                    queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                    break;
            }
            // Without model indices the range defaults to row 1 through DefaultGridPageSize. For
            // example, a setting of "20" gives StartIdx 1 and EndIdx 20. int.Parse throws if that
            // setting is missing or not numeric.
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
                queryPrms.EndIdx = ((long)(int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"])));
            }
        }

        /// <summary>
        /// The page number is stored before InitializeFieldsPartial and SetGridState run, so both
        /// see the new page. Then only the grid title and result grid are written, not the whole
        /// form.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber) {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary>
        /// Follows the same order as RefreshMatchingResultsGrid but uses the custom-query grid
        /// state, and it renders only that grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber) {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._grdCustomQueryResultGrid.Render(writer);
            }
        }
        
        /// <summary>
        /// The widget flag is applied before rendering, so the HTML reflects the model's current
        /// advanced-search setting.
        /// </summary>
        public virtual void ResetSearchWidget() {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
        
        public virtual void UpdateSearchWidget() {
            // DisplayAdvancedParams must hold a value here, because it is unwrapped without a
            // check.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        
        /// <summary>
        /// Builds the form element tree only when the form field is still null, so repeated calls
        /// reuse the existing elements.
        /// </summary>
        protected virtual void InitializeFieldsPartial() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null)) {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// Renders the whole form without building it first, so InitializeFieldsPartial or a
        /// similar setup must have run before this.
        /// </summary>
        public virtual void WriteFieldsPartial() {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        
        public virtual void WriteSearchWidget() {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        
        private System.Nullable<AdministrativeDossierTemplateManagementControllerGenerated.PerpectiveFoldersEnum> GetSelectedPerspectiveFolder() {
            return this.GetPerpectiveFoldersSelectedItem();
        }
        
        /// <summary>
        /// Only folderLabel goes into the wrapper, and folderName is not used.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> CreateFolderLabel(string folderName, string folderLabel) {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// These accessors hand out the text input elements, so other code can reach the fields
        /// without using the private names.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement() {
            return this._txtAllWords2Search;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement() {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNameElement() {
            return this._txtName;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDescriptionElement() {
            return this._txtDescription;
        }
    }
}
