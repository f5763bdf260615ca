/*
 * Runs page redirection searches against the tendering service and renders the resulting grids and
 * search widget straight into the HTTP response. PerformSearch builds a request, fills its
 * parameters from the model's search criteria, the current perspective and the paging indices,
 * validates them, calls the service and stores the adapted result in Model.MatchingResult.
 * PerformCustomSearch sends a selected folder's stored query text and result columns to the query
 * builder service with paging. The Refresh methods record the page number, make sure the form
 * elements exist, apply grid state and then render only the relevant elements.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ActionFilter;
using Fenlalio.CommonLibrary.MvcLib.ModelDataBinder;
using Fenlalio.CommonLibrary.MvcLib.RMPScopes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.SearchGrid;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.StaticSection;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ContextProvider;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
    {
        /// <summary>
        /// When mantainPreviousValues is false the adapter gets null as its first argument; when
        /// true it gets the current MatchingResult value along with the new result. If validation
        /// fails, no service call is made and MatchingResult keeps its previous value.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation, so it stays true even when the parameters are rejected and no
            // search is sent.
            Model.SearchExecuted.Value = true;

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                CustomListDataContract<SearchQueryResultSetDataContract> matchingResult = null;
                SearchRequestMessage requestMessage = new SearchRequestMessage(UserContext.CurrentUserContext);
                requestMessage.QueryParameters = new SearchQueryParametersDataContract();

                // Must run before ValidateSearchParameters, which inspects the contract this call
                // fills.
                FillQueryParameters(requestMessage.QueryParameters);

                if (ValidateSearchParameters(requestMessage.QueryParameters))
                {
                    SearchResponseMessage responseMessage = client.Search(requestMessage);

                    matchingResult = responseMessage.QueryResult;

                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, matchingResult);
                    }
                    else
                    {
                        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, matchingResult);
                    }
                }
            }
        }

        /// <summary>
        /// Requires a selected folder with a query, and both StartIndex and EndIndex set, because
        /// their values are read without null checks.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // Copies the folder query's result columns into the model first, so the columns sent
            // to the service and the ones kept for the grid are the same list.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

            using (QuerybuilderServiceClient queryBuilderClient = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage executeQueryRequestMessage = new ExecuteQueryRequestMessage(CurrentUserContext);
                executeQueryRequestMessage.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                executeQueryRequestMessage.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                executeQueryRequestMessage.HasPagingLogic = true;
                executeQueryRequestMessage.StartIndex = Model.StartIndex.Value.Value;
                executeQueryRequestMessage.EndIndex = Model.EndIndex.Value.Value;

                ExecuteQueryResponseMessage executeQueryResponseMessage = queryBuilderClient.ExecuteQuery(executeQueryRequestMessage);

                // The adapter receives the existing CustomQueryResult object together with the
                // response's result.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, executeQueryResponseMessage.QueryResult);
            }
        }

        /// <summary>
        /// When SimpleSearchMinCharacters is zero or less, any input passes. In advanced mode the
        /// words are optional but, if given, must reach the minimum; in simple mode they are
        /// required. With a minimum of 3, simple mode rejects "ab" and empty input, while advanced
        /// mode accepts empty input. Length is measured before trimming, so "  a" counts as 3.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // A missing DisplayAdvancedParams value is treated as simple mode.
                if (Model.DisplayAdvancedParams.Value ?? false)
                {
                    if (Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                        Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    {
                        return false;
                    }
                }
                else
                {
                    if (!Model.SearchCriteria.Value.AllWords2Search.HasValue ||
                        Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        protected virtual void FillQueryParameters(SearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // Trimmed here, although validation measured the untrimmed length.
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // The detailed criteria are copied only when a folder is selected or the advanced
            // parameters are shown; otherwise only the words, order, perspective status and paging
            // are sent.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                queryPrms.Id = Model.SearchCriteria.Value.Id.Value;

                if (Model.SearchCriteria.Value.Title.HasValue)
                {
                    // Wraps the trimmed title in percent wildcards on both sides, so " home "
                    // becomes "%home%".
                    queryPrms.Title = string.Format("%{0}%", Model.SearchCriteria.Value.Title.Value.Trim());
                }

                queryPrms.ActiveFrom = Model.SearchCriteria.Value.ActiveFrom.Value;
                queryPrms.ActiveUntil = Model.SearchCriteria.Value.ActiveUntil.Value;
                queryPrms.Status = Model.SearchCriteria.Value.Status.Value;
            }
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            //folder params
            switch (Model.CurrentPerspective)
            {
                // Runs after the criteria are copied, so for these four perspectives the
                // perspective's status replaces any status chosen in the criteria; other
                // perspectives keep the criteria status.
                case PageRedirectionManagementPerspectiveEnum.Active:
                    queryPrms.Status = RedirectionStatusDataContract.Active;
                    break;
                case PageRedirectionManagementPerspectiveEnum.Canceled:
                    queryPrms.Status = RedirectionStatusDataContract.Canceled;
                    break;
                case PageRedirectionManagementPerspectiveEnum.Scheduled:
                    // The Scheduled perspective maps to the Planned status.
                    queryPrms.Status = RedirectionStatusDataContract.Planned;
                    break;
                case PageRedirectionManagementPerspectiveEnum.Expired:
                    queryPrms.Status = RedirectionStatusDataContract.Expired;
                    break;
            }

            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = (long?)Model.StartIndex.Value;
            }
            else
            {
                // Without a start index, paging starts at 1.
                queryPrms.StartIdx = 1;
            }

            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = (long?)Model.EndIndex.Value;
            }
            else
            {
                // Without an end index, the page size comes from the DefaultGridPageSize app
                // setting; Int32.Parse throws if the setting is missing or not numeric. With a
                // setting of "20" and no indices, rows 1 to 20 are requested.
                queryPrms.EndIdx = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Order matters: the context URL and page number are updated, the form elements are
        /// created if needed and grid state is applied before anything is rendered. Only the grid
        /// title span and the result grid are written to the response.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;

            // Rendering below uses element fields that are built along with the form, so this has
            // to run before SetGridState and Render.
            InitializeFieldsPartial();

            SetGridState();

            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
            }
        }

        /// <summary>
        /// Same sequence as RefreshMatchingResultsGrid, but applies the custom search grid state
        /// and renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;

            InitializeFieldsPartial();

            SetCustomSearchGridState();

            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(output);
            }
        }

        /// <summary>
        /// Copies the advanced-search flag onto the widget before writing it, so the rendered
        /// widget matches the model.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();

            WriteSearchWidget();
        }

        public virtual void UpdateSearchWidget()
        {
            // Reads DisplayAdvancedParams without a fallback, so it needs a value here, unlike
            // ValidateSearchModel, which treats a missing value as false.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// Builds the form elements only while the form field is still null, so repeated calls
        /// within one controller instance reuse the same elements.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Expects the form to exist already, for example after InitializeFieldsPartial has run.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {                
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
            }
        }

        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
            }
        }



    #region ObjectExpressions
            /// <summary>
            /// Delegates to the generated perspective folder selection.
            /// </summary>
            private PageRedirectionManagementControllerGenerated.PerpectiveFoldersEnum? GetSelectedPerspectiveFolder() { return this.GetPerpectiveFoldersSelectedItem(); }

        /// <summary>
        /// Returns only the label wrapped as a string value; folderName is not used.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel) { return new StringValueWrapper(folderLabel); }

        /// <summary>
        /// These getters, including the numbered variants below, return the existing element
        /// fields; the variants with the same base name return the same field.
        /// </summary>
        private MVCViewElement GetAllWords2SearchElement() { return _txtAllWords2Search; }

        private MVCViewElement GetAllWords2SearchAdvancedElement() { return _txtAllWords2SearchAdvanced; }

        private MVCViewElement GetIdElement() { return _txtId; }

        private MVCViewElement GetTitleElement() { return _txtTitle; }

        private MVCViewElement GetActiveFromElement() { return _dtmbActiveFrom; }

        private MVCViewElement GetActiveUntilElement() { return _dtmbActiveUntil; }

        private MVCViewElement GetStatusElement() { return _selStatus; }

        /// <summary>
        /// Each IsFalseCondition method returns a constant false.
        /// </summary>
        private static bool IsFalseCondition1()
        {

            return false;
        }


        private static bool IsFalseCondition2()
        {

            return false;
        }


        private static bool IsFalseCondition3()
        {

            return false;
        }


        private static bool IsFalseCondition4()
        {

            return false;
        }


        private MVCViewElement GetAllWords2SearchAdvancedElement2() { return _txtAllWords2SearchAdvanced; }

        private MVCViewElement GetIdElement2() { return _txtId; }

        private MVCViewElement GetTitleElement2() { return _txtTitle; }

        private MVCViewElement GetActiveFromElement2() { return _dtmbActiveFrom; }

        private MVCViewElement GetActiveUntilElement2() { return _dtmbActiveUntil; }

        private MVCViewElement GetStatusElement2() { return _selStatus; }

        private static bool IsFalseCondition5()
        {

            return false;
        }


        private static bool IsFalseCondition6()
        {

            return false;
        }


        /// <summary>
        /// Returns a constant true as a nullable bool.
        /// </summary>
        private static bool? IsTrueCondition()
        {

            return true;
        }


        private static bool IsFalseCondition7()
        {

            return false;
        }


        private MVCViewElement GetAllWords2SearchAdvancedElement3() { return _txtAllWords2SearchAdvanced; }

        private MVCViewElement GetIdElement3() { return _txtId; }

        private MVCViewElement GetTitleElement3() { return _txtTitle; }

        private MVCViewElement GetActiveFromElement3() { return _dtmbActiveFrom; }

        private MVCViewElement GetActiveUntilElement3() { return _dtmbActiveUntil; }

        private MVCViewElement GetStatusElement3() { return _selStatus; }

        #endregion
    }
}
