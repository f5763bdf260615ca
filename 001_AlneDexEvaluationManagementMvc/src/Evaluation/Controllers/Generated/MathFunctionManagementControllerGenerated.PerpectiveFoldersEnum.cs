/*
 * Runs the search side of a management page for math function templates and writes chosen view
 * elements straight into the HTTP response instead of going through a view. PerformSearch builds a
 * request from the model's search criteria with FillQueryParameters, checks it with
 * ValidateSearchParameters, calls the evaluation service, and maps the result set back into
 * MatchingResult. PerformCustomSearch instead runs the selected folder's stored query through the
 * query builder service with paging. The refresh methods store the page number, build the form
 * elements through InitializeFieldsPartial if they are missing, set the grid state, and then
 * render only the grid markup.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Services.Contracts.DataContracts;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
    {
        protected enum PerpectiveFoldersEnum
        {
            Back,
            CreateTopButton,
            ClosePopUp
        }

        /// <summary>
        /// Sets specific search fields to their default state
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            // Each of the four title spans gets a fresh StringValueWrapper as its text, and the
            // other elements of the title row are left untouched.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        /// <summary>
        /// Renders the group of fields that make up the search form's title
        /// </summary>
        public virtual void RenderTitleFields()
        {
            // Wrapping Response.Output sends the rendered markup directly into the response body,
            // in the order the Render calls are made.
            using (var htmlWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(htmlWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(htmlWriter);
            }
        }

        /// <summary>
        /// Performs the search and maps the values into the output model to give feed back
        /// </summary>
        /// <param name="mantainPreviousValues">If true, the search adds to the previous state of the model. If false, the model is overridden with this result</param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // SearchExecuted is set before validation, so it stays true even when validation
            // rejects the parameters and no service call is made.
            this.Model.SearchExecuted.Value = true;
            using (EvaluationServiceClient serviceClient = new EvaluationServiceClient())
            {
                CustomListDataContract<MathFunctionSearchQueryResultSetDataContract> queryResult = null;

                var mfRequest = new MathFunctionSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                mfRequest.QueryParameters = new MathFunctionSearchQueryParametersDataContract();
                FillQueryParameters(mfRequest.QueryParameters);
                // When validation fails, the service is not called and MatchingResult keeps its
                // previous value.
                if (ValidateSearchParameters(mfRequest.QueryParameters))
                {
                    MathFunctionSearchResponseMessage mfResponse = serviceClient.MathFunctionSearch(mfRequest);
                    queryResult = mfResponse.QueryResult;
                    // If mantainPreviousValues is false, Transform gets a null target and its
                    // return value replaces MatchingResult. If it is true, the existing value is
                    // passed as the target and the return value is ignored.
                    if (!mantainPreviousValues)
                    {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(null, queryResult);
                    }
                    else
                    {
                        TenderingSupportModelsAdapter.Transform(this.Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }
        /// <summary>
        /// Performs a custom search using the selected query columns.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // The folder's result columns are copied into the model first, so the request columns
            // and the later result mapping use the same column set.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient serviceClient = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(this.CurrentUserContext);

                request.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging unwraps both nullable indices with .Value, so StartIndex and EndIndex
                // must hold numbers here or an InvalidOperationException is thrown.
                request.HasPagingLogic = true;
                request.StartIndex = this.Model.StartIndex.Value.Value;
                request.EndIndex = this.Model.EndIndex.Value.Value;

                var response = serviceClient.ExecuteQuery(request);

                //now, fill the actual search results
                QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// Validates the search a priori of whether it can be executed or not
        /// </summary>
        /// <returns>If true, it can be executed. If false the search will not be executed</returns>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns the length check off, and every search passes.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // Example with a minimum of 3: in simple mode a missing text or "ab" fails. In
                // advanced mode a missing text passes, but "ab" still fails because its length 2
                // is below 3.
                if ((this.Model.DisplayAdvancedParams.Value == true && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    || (this.Model.DisplayAdvancedParams.Value != true && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Fills the data contract containing all the search parameters from the search criteria in the model
        /// </summary>
        /// <param name="queryPrms">The data contract to be filled</param>
        protected virtual void FillQueryParameters(MathFunctionSearchQueryParametersDataContract queryPrms)
        {
           
            // Free text is trimmed and copied only when present. Otherwise AllWords2Search keeps
            // whatever the contract already holds.
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // Label and sharing type are sent only when a folder is selected or advanced
            // parameters are shown and switched on. In plain simple mode they are left out.
            if (this.Model.SelectedFolder.HasValue
                || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value))
            {
                if (this.Model.SearchCriteria.Value.Label.HasValue)
                {
                    // The trimmed label is wrapped in LIKE-style wildcards for contains matching.
                    // For example, " sin " becomes "%sin%".
                    queryPrms.Label = string.Format("%{0}%", this.Model.SearchCriteria.Value.Label.Value.Trim());
                }
                queryPrms.TemplateSharingType = this.Model.SearchCriteria.Value.TemplateSharingType.Value;
            }
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // These two values are fixed whatever the model holds: only templates are searched,
            // and only within the current user's company.
            queryPrms.IsTemplate = true;
            queryPrms.CompanyCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode;

            //Paginação
            if (this.Model.StartIndex.HasValue)
                queryPrms.StartIdx = this.Model.StartIndex.Value == null ? (long?)null : (long)this.Model.StartIndex.Value;
            else
                queryPrms.StartIdx = 1;
            // A missing start index defaults to 1. A missing end index falls back to the
            // DefaultGridPageSize app setting, so "20" gives rows 1 to 20. int.Parse throws if
            // that key is absent or not numeric. An index that is present but null is sent as
            // null.
            if (this.Model.EndIndex.HasValue)
                queryPrms.EndIdx = this.Model.EndIndex.Value == null ? (long?)null : (long)this.Model.EndIndex.Value;
            else
                queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

        }

        /// <summary>
        /// Refreshes the search results grid
        /// </summary>
        /// <param name="pageNumber">The page the grid is in. Used to calculate the record search limits</param>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            
            // The page number is stored first, ahead of form setup and grid state.
            this.Model.PageNumber.Value = pageNumber;
            // The form tree is built only when it does not exist yet, so repeated refreshes reuse
            // the same elements.
            InitializeFieldsPartial();
            SetGridState();
            using (var htmlWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Only the grid title and the result list are written, not the rest of the form,
                // so the response holds just the markup for the grid area.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
            }
        }

        /// <summary>
        /// Refreshes the custom search results grid
        /// </summary>
        /// <param name="pageNumber">The page the grid is in. Used to calculate the record search limits</param>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();

            this.Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            // Sets the custom query grid's state instead of the standard result grid's, and then
            // renders only that grid.
            SetCustomSearchGridState();
            using (var htmlWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(htmlWriter);
            }
        }

        /// <summary>
        /// Updates the search widget from the model and writes it to the response.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            // The widget is updated before it is written, so the output reflects the current
            // DisplayAdvancedParams value.
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        public virtual void UpdateSearchWidget()
        {
            // The nullable flag is unwrapped, so DisplayAdvancedParams must hold a value or this
            // throws.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void InitializeFieldsPartial()
        {
            // The null check on the main form element is the only guard, and it makes the build
            // run once per controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        public virtual void WriteFieldsPartial()
        {
            using (var htmlWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Renders the whole form and needs it built first. Without InitializeFieldsPartial
                // having run, the field is null.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
            }
        }

        public virtual void WriteSearchWidget()
        {
            using (var htmlWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
            }
        }

    }
}
