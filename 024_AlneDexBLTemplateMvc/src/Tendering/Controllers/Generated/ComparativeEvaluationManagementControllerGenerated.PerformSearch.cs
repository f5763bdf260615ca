/*
 * Runs the comparative-evaluation search for the management screen and writes HTML fragments of
 * the result back into the HTTP response. PerformSearch builds a query-parameter contract from the
 * model's search criteria and paging indexes through FillQueryParameters, checks it with
 * ValidateSearchParameters, calls the tendering service and then replaces or merges the model's
 * matching result. PerformCustomSearch instead runs the selected folder's stored query text
 * through the query builder service, paged by the model's start and end indexes. The refresh
 * methods store the requested page, build the form elements if they are missing and set grid state
 * before rendering a grid directly into the response output.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    using global::AlneDex.BLTemplate.Services.Contracts.Tendering;
    using global::AlneDex.BLTemplate.Services.Contracts.Translator;
    using global::AlneDex.Mvc.Marketplace.Tendering.Models;
    using global::AlneDex.Services.Marketplace.Contracts.Tendering;
    using global::Fenlalio.CommonLibrary.Common;
    using global::Fenlalio.CommonLibrary.Common.Logger;
    using global::Fenlalio.CommonLibrary.Common.Utils;
    using global::Fenlalio.CommonLibrary.MetaModels;
    using global::Fenlalio.CommonLibrary.MetaModels.Generated;
    using global::Fenlalio.CommonLibrary.MvcBase.Caching;
    using global::Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using global::Fenlalio.CommonLibrary.MvcBase.Common.Models.Vortex.Core;
    using global::Fenlalio.CommonLibrary.MvcBase.Common.Models.Vortex.Grid;
    using global::Fenlalio.CommonLibrary.MvcBase.Common.Models.Vortex.Search;
    using global::Fenlalio.CommonLibrary.MvcBase.ExportExcel;
    using global::Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using global::Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.Common;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Enum;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Extensions;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Models.Entities;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Models.Export;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Models.Historicize;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Models.Localization;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Models.Security;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Models.Security.Assignment;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Models.Security.Assignment.Generated;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Models.Security.Generated;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Navigation;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Security;
    using global::Fenlalio.CommonLibrary.MvcLib.InfoMessage;
    using global::Fenlalio.CommonLibrary.MvcLib.Security;
    using global::Fenlalio.CommonLibrary.MvcLib.Security.Binder;
    using global::Fenlalio.CommonLibrary.MvcLib.Security.Binder.Model;
    using global::Fenlalio.CommonLibrary.MvcLib.Security.Model;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.STS;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using global::Fenlalio.CommonLibrary.SOA;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Configuration;
    using global::System.Data;
    using global::System.Linq;
    using global::System.Runtime.Serialization;
    using global::System.ServiceModel;
    using global::System.Text;
    using global::System.Web;
    using global::System.Web.UI;
    using global::System.Web.UI.WebControls;

    /// <summary>
    /// "Server Generated MVC Base Class
    /// </summary>
    public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeEvaluationManagementModel> {

        /// <summary>
        /// "Server Generated PerformSearch method
        /// </summary>
        /// <param name="mantainPreviousValues">An instance of the System.Boolean type.</param>
        public virtual void PerformSearch(bool mantainPreviousValues) {
            // The flag is set before the parameters are filled or validated, so it stays true even
            // when validation fails and no service call is made.
            this.Model.SearchExecuted.Value = new bool? (true);
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client4 = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient()) {

                // Stays null when validation fails, and in that case MatchingResult is left
                // unchanged.
                CustomListDataContract<ComparativeEvaluationIndexedSearchQueryResultSetDataContract> queryResult = null;
                ComparativeEvaluationIndexedSearchRequestMessage message4 = new ComparativeEvaluationIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                message4.QueryParameters = new ComparativeEvaluationIndexedSearchQueryParametersDataContract();
                // Filling must come first, because validation inspects the filled contract rather
                // than the model.
                FillQueryParameters(message4.QueryParameters);
                if (ValidateSearchParameters(message4.QueryParameters)) {
                    var response = client4.ComparativeEvaluationIndexedSearch(message4);
                    queryResult = response.QueryResult;
                    // When false, Transform gets a null target and its return value replaces the
                    // model's result. When true, the current result is passed as the target and
                    // the return value is discarded, so any merge must happen inside that existing
                    // object.
                    if (mantainPreviousValues == false) {
                        this.Model.MatchingResult.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, queryResult);
                    }
                    else {
                        global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }

        /// <summary>
        /// "Server Generated CustomSearchPerformSearch method
        /// </summary>
        protected virtual void PerformCustomSearch() {
            // Dereferences SelectedFolder and its Query without checks, so a folder with a stored
            // query must be selected before this runs. The columns are kept on the model as well
            // as being sent with the request.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient client = new QuerybuilderServiceClient()) {

                ExecuteQueryRequestMessage generatedMessageInstanceFor_88247065816 = new ExecuteQueryRequestMessage(CurrentUserContext);
                generatedMessageInstanceFor_88247065816.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                generatedMessageInstanceFor_88247065816.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging reads StartIndex and EndIndex through .Value.Value, so both must already
                // be set; unlike FillQueryParameters, there are no defaults here.
                generatedMessageInstanceFor_88247065816.HasPagingLogic = true;
                generatedMessageInstanceFor_88247065816.StartIndex = this.Model.StartIndex.Value.Value;
                generatedMessageInstanceFor_88247065816.EndIndex = this.Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage response = client.ExecuteQuery(generatedMessageInstanceFor_88247065816);
                // Results are written into the existing CustomQueryResult value, and the return
                // value of Transform is ignored.
                QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// "Server Generated ValidateSearchModel method
        /// </summary>
        /// <returns>An instance of the System.Boolean type.</returns>
        protected virtual bool ValidateSearchModel() {
            // A minimum of zero or less turns the whole check off, and the method returns true.
            if (CommonSettings.SimpleSearchMinCharacters > 0) {
                // In advanced mode, empty text passes but short text fails. In simple mode, text
                // is required and must reach the minimum. With a minimum of 3: advanced with "ab"
                // fails, advanced with no text passes, simple with no text fails, and simple with
                // "abc" passes.
                if (((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == true) && (this.Model.SearchCriteria.Value.AllWords2Search.HasValue && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))) || ((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == false) && ((this.Model.SearchCriteria.Value.AllWords2Search.HasValue == false) || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// "Server Generated FillQueryParameters method
        /// </summary>
        /// <param name="queryPrms">An instance of the AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchQueryParametersDataContract type.</param>
        protected virtual void FillQueryParameters(ComparativeEvaluationIndexedSearchQueryParametersDataContract queryPrms) {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                // The free text is only trimmed and is sent without wildcards, unlike the
                // identifier and name filters below.
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The identifier, name and date filters apply only when a folder is selected or the
            // advanced flag holds true. In plain simple mode only the free text, order and paging
            // are sent.
            if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)) {
                if (this.Model.SearchCriteria.Value.UniqueIdentifier.HasValue) {
                    // Wraps the trimmed text in percent signs, so " AB12 " becomes "%AB12%"; the
                    // name filter below is built the same way.
                    queryPrms.UniqueIdentifier = string.Format("%{0}%", this.Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.Name.HasValue) {
                    queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());
                }
                // Both dates are copied even when they are null, which leaves that bound unset on
                // the contract.
                queryPrms.CreateDateFrom = this.Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = this.Model.SearchCriteria.Value.CreateDateTo.Value;
            }
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // Without a model value the start index defaults to 1, so the first row is numbered 1,
            // not 0.
            if (this.Model.StartIndex.HasValue) {
                queryPrms.StartIdx = ((long?) this.Model.StartIndex.Value);
            }
            else {
                queryPrms.StartIdx = new long?(1L);
            }
            if (this.Model.EndIndex.HasValue) {
                queryPrms.EndIdx = ((long?) this.Model.EndIndex.Value);
            }
            else {
                // The end index falls back to the DefaultGridPageSize app setting, so a setting of
                // "20" with no model indexes requests rows 1 to 20. int.Parse throws if the
                // setting is missing or not a number.
                queryPrms.EndIdx = ((long?) int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            }
        }

        /// <summary>
        /// "Server Generated RefreshMatchingResultsGrid method
        /// </summary>
        /// <param name="pageNumber">An instance of the System.Int32 type.</param>
        public virtual void RefreshMatchingResultsGrid(int pageNumber) {
            this.UpdateCurrentContextUrl();
            // The page number is stored before the fields are built and the grid state is set, so
            // both steps see the requested page. Only the grid title span and the result grid are
            // then rendered, not the whole form.
            this.Model.PageNumber.Value = new int? (pageNumber);
            this.InitializeFieldsPartial();
            this.SetGridState();
            // Output goes straight to the response writer, so the caller gets only these fragments
            // and not a full view.
            using (HtmlTextWriter writer4 = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer4);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer4);
            }
        }

        /// <summary>
        /// "Server Generated RefreshCustomSearchGrid method
        /// </summary>
        /// <param name="pageNumber">An instance of the System.Int32 type.</param>
        public virtual void RefreshCustomSearchGrid(int pageNumber) {
            this.UpdateCurrentContextUrl();
            // Same order as RefreshMatchingResultsGrid, but the custom-search grid state is set
            // and only the custom query grid is rendered.
            this.Model.PageNumber.Value = new int? (pageNumber);
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();
            using (HtmlTextWriter writer4 = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output)) {
                this._grdCustomQueryResultGrid.Render(writer4);
            }
        }

        /// <summary>
        /// "Server Generated ResetSearchWidget method
        /// </summary>
        public virtual void ResetSearchWidget() {
            // The flag is copied onto the widget before rendering, so the written widget shows the
            // current advanced or simple mode.
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        /// <summary>
        /// "Server Generated UpdateSearchWidget method
        /// </summary>
        public virtual void UpdateSearchWidget() {
            // Reads DisplayAdvancedParams through .Value.Value, so it must hold a value here.
            // ValidateSearchModel falls back to false through GetValueOrDefault instead.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// "Server Generated InitializeFieldsPartial method
        /// </summary>
        protected virtual void InitializeFieldsPartial() {
            // The form field is the marker for lazy creation: the element tree is built once and
            // later calls on the same controller reuse it.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null) {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// "Server Generated WriteFieldsPartial method
        /// </summary>
        public virtual void WriteFieldsPartial() {
            using (HtmlTextWriter writer4 = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output)) {
                // Does not call InitializeFieldsPartial, so the form element must already have
                // been built, or this dereferences null.
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer4);
            }
        }

        /// <summary>
        /// "Server Generated WriteSearchWidget method
        /// </summary>
        public virtual void WriteSearchWidget() {
            using (HtmlTextWriter writer4 = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output)) {
                // Renders only the search widget; it does not refresh the widget's advanced flag
                // unless UpdateSearchWidget ran first, as in ResetSearchWidget.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer4);
            }
        }
    }
}
