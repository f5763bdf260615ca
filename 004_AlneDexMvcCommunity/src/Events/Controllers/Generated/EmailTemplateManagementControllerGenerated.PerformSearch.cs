/*
 * Runs the email template search and renders pieces of the page as HTML fragments written straight
 * into the response. PerformSearch builds the service request through FillQueryParameters, checks
 * it with ValidateSearchParameters, calls the events service and stores the result in
 * Model.MatchingResult, either replacing or combining with earlier results. PerformCustomSearch
 * instead runs the saved query of the selected folder through the query builder service with
 * paging. The Refresh and Write methods share the Model and the view element fields: they make
 * sure the form elements exist, apply grid state and render only the needed elements. Compiler
 * warning 0162 (unreachable code) is silenced for the whole file and restored at its end.
 */
#pragma warning disable 0162

using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using EventsModelsAdapter = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Models;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.CommonBusiness.Mvc.Events;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    /// <summary>
    /// Generated controller for the <see cref="EmailTemplateManagementView"/>.
    /// </summary>
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementModel> {
        
        /// <summary>
        /// Perform the search for the specified parameters.
        /// </summary>
        /// <param name="mantainPreviousValues">Indicates if the should maintain previous results or not.</param>
        public virtual void PerformSearch(bool mantainPreviousValues) {
            // Set before validation and before the service call, so it stays true even when
            // validation rejects the parameters or the call throws.
            this.Model.SearchExecuted.Value = true;
            // The client lives only for this block, so the response must be fully read into the
            // model inside it.
            using (EventsServiceClient client = new EventsServiceClient()) {
                CustomListDataContract<EmailTemplateIndexedSearchQueryResultSetDataContract> qrs = null;
                // The request carries the current user context so the service runs the search for
                // that user.
                EmailTemplateIndexedSearchRequestMessage request = new EmailTemplateIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new EmailTemplateIndexedSearchQueryParametersDataContract();
                // Filling must come before validation, because ValidateSearchParameters receives
                // the already filled parameters.
                FillQueryParameters(request.QueryParameters);
                // When validation fails, no call is made and MatchingResult keeps whatever it held
                // before.
                if (ValidateSearchParameters(request.QueryParameters)) {
                    EmailTemplateIndexedSearchResponseMessage response = client.EmailTemplateIndexedSearch(request);
                    qrs = response.QueryResult;
                    if (!mantainPreviousValues) {
                        // Passing null as the existing value builds MatchingResult from this
                        // response alone, for example when a new search starts at page one.
                        this.Model.MatchingResult.Value = EventsModelsAdapter.Transform(null, qrs);
                    }
                    else {
                        // The current MatchingResult is handed to the adapter with the new result
                        // set, so earlier rows are kept when the caller asks to maintain previous
                        // values.
                        this.Model.MatchingResult.Value = EventsModelsAdapter.Transform(this.Model.MatchingResult.Value, qrs);
                    }
                }
            }
        }
        
        /// <summary>
        /// Handles the Custom search.
        /// </summary>
        protected virtual void PerformCustomSearch() {
            // Requires SelectedFolder to hold a folder whose Query is set; the folder's result
            // columns become the model's custom columns and define what the request asks for.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient client = new QuerybuilderServiceClient()) {
                // The request is built from this.CurrentUserContext, while PerformSearch uses
                // UserContext.CurrentUserContext.
                ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                request.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is on, so both StartIndex and EndIndex must hold values; reading .Value
                // on an empty nullable throws InvalidOperationException.
                request.HasPagingLogic = true;
                request.StartIndex = this.Model.StartIndex.Value.Value;
                request.EndIndex = this.Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage response = client.ExecuteQuery(request);
                // The result is written into the existing CustomQueryResult object rather than
                // assigning a new one, so that object must already exist.
                QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
            }
        }
        
        /// <summary>
        /// Validate the Model for the Search by Text of the index table.
        /// </summary>
        /// <returns><code>True</code> if it is valid, otherwise <code>False</code>.</returns>
        protected virtual bool ValidateSearchModel() {
            // A minimum of zero or less turns the length check off entirely, and every model
            // passes.
            if (CommonSettings.SimpleSearchMinCharacters > 0) {
                // With a minimum of 3: simple mode with "ab" or no text fails; advanced mode with
                // no text passes; advanced mode with "ab" fails. Length is measured before
                // trimming, so "  a" counts as 3.
                if ((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault()
                        && this.Model.SearchCriteria.Value.AllWords2Search.HasValue
                        && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    || (!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault()
                        && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue
                            || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))) {
                    return false;
                }
            }
            // Reached when the check is off or the text meets the minimum, or in advanced mode
            // when no text was entered.
            return true;
        }
        
        /// <summary>
        /// Fill query parameters from searchCriteria
        /// </summary>
        /// <param name="queryPrms">Object with query parameters to set.</param>
        protected virtual void FillQueryParameters(AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateIndexedSearchQueryParametersDataContract queryPrms) {
            // Free text is trimmed; when absent, AllWords2Search is left untouched on the
            // parameters.
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // Field filters apply only when a folder is selected or the advanced parameters are
            // shown; otherwise only free text, ordering and paging reach the service. Inside this
            // branch CreateDate and VersionDate are copied as they stand, even when empty.
            if (this.Model.SelectedFolder.HasValue
                    || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)) {
                // Each text filter is trimmed and wrapped in percent signs on both ends, so "
                // welcome " becomes "%welcome%".
                if (((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name.HasValue) {
                    ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchQueryParametersDataContractGenerated)(queryPrms)).Name = string.Format("%{0}%", ((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name.Value.Trim());
                }
                // Description follows the same trim and percent-sign wrapping as Name.
                if (((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Description.HasValue) {
                    ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchQueryParametersDataContractGenerated)(queryPrms)).Description = string.Format("%{0}%", ((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Description.Value.Trim());
                }
                // HTMLCode is also wrapped, so the filter applies to any part of the stored
                // markup.
                if (((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).HTMLCode.HasValue) {
                    ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchQueryParametersDataContractGenerated)(queryPrms)).HTMLCode = string.Format("%{0}%", ((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).HTMLCode.Value.Trim());
                }
                // Language is wrapped with percent signs like the other text fields rather than
                // passed as an exact value.
                if (((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Language.HasValue) {
                    ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchQueryParametersDataContractGenerated)(queryPrms)).Language = string.Format("%{0}%", ((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Language.Value.Trim());
                }
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchQueryParametersDataContractGenerated)(queryPrms)).CreateDate = ((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDate.Value;
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchQueryParametersDataContractGenerated)(queryPrms)).VersionDate = ((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).VersionDate.Value;
            }
            // Ordering is always copied, whichever branch ran above.
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // When the StartIndex wrapper has no value the start defaults to 1; when the wrapper
            // is set but holds null, null is sent.
            if (this.Model.StartIndex.HasValue) {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchQueryParametersDataContractGenerated)(queryPrms)).StartIdx = this.Model.StartIndex.Value.HasValue ? ((long?)(this.Model.StartIndex.Value.Value)) : null;
            }
            else {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchQueryParametersDataContractGenerated)(queryPrms)).StartIdx = (long?)1;
            }
            // Without an EndIndex the end comes from the DefaultGridPageSize app setting; with
            // "20" and no indexes the request asks for rows 1 to 20. A missing key makes int.Parse
            // throw ArgumentNullException and a non-numeric one FormatException.
            if (this.Model.EndIndex.HasValue) {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchQueryParametersDataContractGenerated)(queryPrms)).EndIdx = this.Model.EndIndex.Value.HasValue ? ((long?)(this.Model.EndIndex.Value.Value)) : null;
            }
            else {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchQueryParametersDataContractGenerated)(queryPrms)).EndIdx = (long?)int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// Refresh the grid with the new page of data.
        /// </summary>
        /// <param name="pageNumber">Number of the current page.</param>
        public virtual void RefreshMatchingResultsGrid(int pageNumber) {
            // Updates the current context URL before any state change, ahead of the page number
            // being stored.
            this.UpdateCurrentContextUrl();
            // The page number is stored before the form elements are built and before the grid
            // state is applied.
            this.Model.PageNumber.Value = pageNumber;
            // Builds the form elements only if they do not exist yet, so the grid fields below are
            // not null.
            this.InitializeFieldsPartial();
            this.SetGridState();
            // Output goes straight into the response, and only the grid title and the result grid
            // are rendered, not the full page.
            using (HtmlTextWriter sWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(sWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(sWriter);
            }
        }
        
        /// <summary>
        /// Refresh the custom search grid with the new page of data.
        /// </summary>
        /// <param name="pageNumber">Number of the current page.</param>
        public virtual void RefreshCustomSearchGrid(int pageNumber) {
            // Same sequence as RefreshMatchingResultsGrid, but applies the custom search grid
            // state instead.
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();
            using (HtmlTextWriter sWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                // Only the custom query grid is rendered into the response.
                this._grdCustomQueryResultGrid.Render(sWriter);
            }
        }
        
        /// <summary>
        /// Resets the search widget.
        /// </summary>
        public virtual void ResetSearchWidget() {
            // Order matters: the widget's advanced flag is updated first, so the rendered widget
            // reflects the current model.
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
        
        /// <summary>
        /// Updates the search widget.
        /// </summary>
        public virtual void UpdateSearchWidget() {
            // Requires DisplayAdvancedParams to hold a value; reading .Value on an empty nullable
            // throws InvalidOperationException.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        
        /// <summary>
        /// Initializes fields on the specified partial view.
        /// </summary>
        protected virtual void InitializeFieldsPartial() {
            // The null check makes this idempotent: the form is built once and later calls reuse
            // it.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null) {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// Writes the fields partial.
        /// </summary>
        public virtual void WriteFieldsPartial() {
            // Expects the form element to exist already, for example after
            // InitializeFieldsPartial; otherwise Render is called on null.
            using (HtmlTextWriter sWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(sWriter);
            }
        }
        
        /// <summary>
        /// Writes the search widget.
        /// </summary>
        public virtual void WriteSearchWidget() {
            // Writes only the search widget; the rest of the form is not rendered.
            using (HtmlTextWriter sWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(sWriter);
            }
        }
        
        /// <summary>
        /// Method for getting selected value from the drop down list.
        /// </summary>
        private PerpectiveFoldersEnum? GetSelectedPerpectiveFolder() {
            // Delegates to GetPerpectiveFoldersSelectedItem and returns null when that method
            // returns null.
            return this.GetPerpectiveFoldersSelectedItem();
        }
        
        /// <summary>
        /// Method for rewriting the label for the Folder viewElement.
        /// </summary>
        private static IValueWrapper<string> WrapFolderLabel(string folderName, string folderLabel) {
            // Returns the given label unchanged in a StringValueWrapper; folderName does not
            // affect the result.
            return new StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// Method for retrieving the view element <see cref="_txtAllWords2Search"/>.
        /// </summary>
        /// <returns>The view element.</returns>
        private MVCViewElement GetAllWords2SearchElement() {
            // Returns the simple search text element as it stands, which may be null if it was
            // never built.
            return this._txtAllWords2Search;
        }
        
        /// <summary>
        /// Method for retrieving the view element <see cref="_txtAllWords2SearchAdvanced"/>.
        /// </summary>
        /// <returns>The view element.</returns>
        private MVCViewElement GetAllWords2SearchAdvancedElement() {
            // Returns the advanced search text element as it stands, without initializing it.
            return this._txtAllWords2SearchAdvanced;
        }
        
        /// <summary>
        /// Method for retrieving the view element <see cref="_txtName"/>.
        /// </summary>
        /// <returns>The view element.</returns>
        private MVCViewElement GetNameElement() {
            // Returns the name text element as it stands, without initializing it.
            return this._txtName;
        }
    }
}

#pragma warning restore 0162
