/*
 * Runs searches and renders page fragments for the procedure type validation catalog management
 * screen, as part of a partial controller class. Search methods copy criteria from the model into
 * a service request, call either the procedure profile service or the query builder service, and
 * put the results back into the model. Refresh and write methods render form elements straight to
 * the HTTP response output. The refresh methods store the page number, make sure the form element
 * exists, set the grid state and only then render, because rendering depends on the model and
 * element fields those steps fill in.
 */
using System.CodeDom.Compiler;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Mvc;
using AlneDex;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Services;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.LayoutElements;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
    {
        /// <summary>
        /// Gives each of the four title spans in the form's title row a new StringValueWrapper, so
        /// that text from an earlier request is not rendered again.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        /// <summary>
        /// Writes the title row and the search friendly text into the response stream; the writer
        /// is disposed once both elements have rendered.
        /// </summary>
        public virtual void RenderTitleFields()
        {
            using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
        /// <summary>
        /// SearchExecuted is set to true before validation, so it stays true even when
        /// ValidateSearchParameters rejects the query and no service call is made. In that case
        /// MatchingResult is left unchanged. When mantainPreviousValues is false, MatchingResult is
        /// replaced by a value built from null; when it is true, the existing MatchingResult value
        /// is passed to the adapter together with the new result.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            Model.SearchExecuted.Value = true;
            // The client is disposed when the using block ends, after the result has been read.
            using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
            {
                CustomListDataContract<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetDataContract> queryResult = null;
                var requestMessage = new ProcedureTypeValidationCatalogIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                requestMessage.QueryParameters = new ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract();
                FillQueryParameters(requestMessage.QueryParameters);
                if(ValidateSearchParameters(requestMessage.QueryParameters))
                {
                    ProcedureTypeValidationCatalogIndexedSearchResponseMessage response = serviceClient.ProcedureTypeValidationCatalogIndexedSearch(requestMessage);
                    queryResult = response.QueryResult;
                    if (mantainPreviousValues == false)
                    {
                        Model.MatchingResult.Value = ProcedureProfileModelsAdapter.Transform(null, queryResult);
                    }
                    else
                    {
                        ProcedureProfileModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the selected folder's stored query: its result columns are copied into
        /// CustomQueryColumns and sent with its SQL text. SelectedFolder, its Query, StartIndex and
        /// EndIndex must all hold values, because each is read through Value without a check.
        /// Results go into the existing CustomQueryResult value, not a new one.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient serviceClient = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(CurrentUserContext);
                request.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                request.HasPagingLogic = true;
                request.StartIndex = Model.StartIndex.Value.Value;
                request.EndIndex = Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage response = serviceClient.ExecuteQuery(request);
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// Returns false only when SimpleSearchMinCharacters is above zero and the search text
        /// fails the rule for the current mode. In advanced mode, missing text is accepted but
        /// short text is not. In simple mode, where DisplayAdvancedParams is anything but true
        /// (null included), text must be present and long enough. Example with minimum 3: advanced
        /// with "ab" gives false, advanced with no text gives true, simple with no text gives
        /// false.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if(CommonSettings.SimpleSearchMinCharacters > 0 &&
                ((Model.DisplayAdvancedParams.Value == true &&
                    Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                    Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ||
                (Model.DisplayAdvancedParams.Value != true &&
                    (!Model.SearchCriteria.Value.AllWords2Search.HasValue ||
                    Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the search criteria into the query parameters. Advanced fields are copied only
        /// when a folder is selected or advanced parameters are shown. The current perspective can
        /// then override State. Paging falls back to defaults when the model has no indices.
        /// </summary>
        protected virtual void FillQueryParameters(ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            if ((Model.SelectedFolder.HasValue) ||
                (Model.DisplayAdvancedParams.HasValue &&
                Model.DisplayAdvancedParams.Value.Value == true))
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                // Unlike Name, State and the fields below are copied without a HasValue check.
                queryPrms.State = Model.SearchCriteria.Value.State.Value;
                queryPrms.CatalogVersion = Model.SearchCriteria.Value.CatalogVersion.Value;
                queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
            }
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // Active and Draft perspectives force State, replacing any state chosen in the
            // criteria; other perspectives keep it.
            switch (Model.CurrentPerspective)
            {
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.Active:
                    queryPrms.State = ProcedureProfileCatalogStateDataContract.Active;
                    break;
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.Draft:
                    queryPrms.State = ProcedureProfileCatalogStateDataContract.Draft;
                    break;
            }
            if (Model.StartIndex.HasValue)
                queryPrms.StartIdx = Model.StartIndex.Value;
            else
                queryPrms.StartIdx = 1;
            // The fallback end index is read from the DefaultGridPageSize app setting; int.Parse
            // throws if that setting is missing or not a number.
            if (Model.EndIndex.HasValue)
                queryPrms.EndIdx = Model.EndIndex.Value;
            else
                queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }

        #region Search Results Grid
        /// <summary>
        /// The page number is stored in the model before SetGridState runs, and the form element is
        /// created if needed before the grid fields are rendered.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        #endregion

        #region Search Widget
        /// <summary>
        /// Follows the same order as RefreshMatchingResultsGrid, but sets the custom query grid's
        /// state and renders only that grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }

        /// <summary>
        /// Applies the advanced search flag to the widget before writing it, so the widget comes
        /// out in the mode the model currently holds.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        public virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams must hold a value here, because its nullable Value is read
            // directly.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
        #endregion

        #region (Re)Load
        /// <summary>
        /// Builds the form element only when the field is still null, so repeated partial refreshes
        /// reuse the existing element.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
                InitializeMainTableRowMiddleCell1FormElement();
        }

        /// <summary>
        /// Renders the whole form element, so the element must already exist, for example through
        /// InitializeFieldsPartial.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        #endregion
    }
}
