/*
 * Holds the search and grid-state logic of the evaluation system management controller.
 * FillQueryParameters copies the model's search criteria, perspective and paging indexes into a
 * service contract. PerformSearch then checks those parameters and calls the evaluation service,
 * either replacing or merging into the model's matching result. PerformCustomSearch runs the
 * selected folder's stored query through the query builder service, and the grid and title helpers
 * push paging state to the grid or write title markup straight to the response. Default paging
 * reads the DefaultGridPageSize app setting, which must parse as an integer.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.BI.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Cache;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controller;
using Fenlalio.CommonLibrary.MvcBase.Document.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Document;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Ado.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Data;
using Fenlalio.Translator.Services.Contracts.Ordering;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
    {
        /// <summary>
        /// Applies the model's paging style and page number to the custom query result grid.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            // Style value 0 maps to Full and 1 to StateOnly; any other value leaves the grid's
            // current style unchanged.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Full);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.StateOnly);
            }
            // The page is applied only when the model holds a page number and the grid already has
            // an active paginator; otherwise the paginator is left as it is.
            if (((this.Model.PageNumber.Value != null) && (this._grdCustomQueryResultGrid.ActivePaginator != null)))
            {
                this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // Page size is always reset to the configured default, and int.Parse throws if the
                // setting is missing or not numeric.
                this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Gives each title span a new StringValueWrapper, discarding whatever text it held before
        /// re-rendering.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        public virtual void RenderTitleFields()
        {
            // Writes directly to the response output stream, so this markup appears wherever the
            // response currently stands.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }

        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so it stays true even when validation fails and
            // no service call is made.
            this.Model.SearchExecuted.Value = true;
            using (EvaluationServiceClient serviceProxy = new EvaluationServiceClient())
            {
                CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> result = null;
                EvaluationSystemSearchRequestMessage request = new EvaluationSystemSearchRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new EvaluationSystemSearchQueryParametersDataContract();
                this.FillQueryParameters(request.QueryParameters);
                if (this.ValidateSearchParameters(request.QueryParameters))
                {
                    EvaluationSystemSearchResponseMessage response = ((EvaluationServiceClient)(serviceProxy)).EvaluationSystemSearch(request);
                    result = response.QueryResult;
                    // Without keeping previous values, a fresh result is built from null;
                    // otherwise the existing MatchingResult is transformed in place and the return
                    // value is ignored.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = TenderingSupportModelsAdapter.Transform(null, result);
                    }
                    else
                    {
                        TenderingSupportModelsAdapter.Transform(Model.MatchingResult.Value, result);
                    }
                }
            }
        }

        protected virtual void PerformCustomSearch()
        {
            // Requires SelectedFolder and its Query to hold values, since their nested values are
            // read without checks.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient serviceProxy = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                request.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is done by the service using the model's start and end indexes, and both
                // must be non-null here because they are unwrapped directly.
                request.HasPagingLogic = true;
                request.StartIndex = this.Model.StartIndex.Value.Value;
                request.EndIndex = this.Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage response = ((QuerybuilderServiceClient)(serviceProxy)).ExecuteQuery(request);
                // Results are written into the existing CustomQueryResult object rather than a new
                // one.
                QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// Validates the search model.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            // The minimum-length check is active only when the configured minimum is greater than
            // zero.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // In advanced mode a missing search text passes, and only a present but short text
                // fails. In simple mode the text must be present and long enough. Example with
                // minimum 3: simple mode with "ab" or no text returns false, while advanced mode
                // with no text returns true.
                if (((this.Model.DisplayAdvancedParams.Value ?? false) && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) || (!(this.Model.DisplayAdvancedParams.Value ?? false) && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the query parameters.
        /// </summary>
        /// <param name="queryPrms">The query PRMS.</param>
        protected virtual void FillQueryParameters(EvaluationSystemSearchQueryParametersDataContract queryPrms)
        {
            // The free-text criterion is sent trimmed and only when present.
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // Detailed filters are sent only when a folder is selected or advanced parameters are
            // explicitly shown.
            if ((this.Model.SelectedFolder.HasValue) || ((this.Model.DisplayAdvancedParams.HasValue) && (this.Model.DisplayAdvancedParams.Value.Value)))
            {

                if (this.Model.SearchCriteria.Value.TemplateName.HasValue)
                {
                    // The trimmed value is wrapped in percent signs on both sides, so " abc "
                    // becomes "%abc%".
                    queryPrms.TemplateName = string.Format("%{0}%", this.Model.SearchCriteria.Value.TemplateName.Value.Trim());
                }

                if (this.Model.SearchCriteria.Value.Description.HasValue)
                {
                    queryPrms.Description = string.Format("%{0}%", this.Model.SearchCriteria.Value.Description.Value.Trim());
                }

                // Copied without a HasValue check, unlike the text filters around it.
                queryPrms.TemplateSharingType = this.Model.SearchCriteria.Value.TemplateSharingType.Value;

                if (this.Model.SearchCriteria.Value.AssociatedMarketCode.HasValue)
                {
                    queryPrms.AssociatedMarketCode = string.Format("%{0}%", this.Model.SearchCriteria.Value.AssociatedMarketCode.Value.Trim());
                }


                // This State can be overwritten by the perspective switch below.
                queryPrms.State = Model.SearchCriteria.Value.State.Value;
            }

            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            queryPrms.IsTemplate = true;
            queryPrms.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
            // The Active and Inactive perspectives force the state filter. Any other perspective
            // keeps the state set above, or none if the detailed filters were skipped.
            switch (this.Model.CurrentPerspective)
            {
                case EvaluationSystemManagementPerspectiveEnum.Active:
                    {
                        queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                        break;
                    }
                case EvaluationSystemManagementPerspectiveEnum.Inactive:
                    {
                        queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                        break;
                    }
            }
            // Pagination
            if (this.Model.StartIndex.HasValue)
            {
                // When StartIndex is flagged as having a value but that value is null, StartIdx is
                // sent as null rather than defaulting.
                queryPrms.StartIdx = ((this.Model.StartIndex.Value == null) ? null : ((long?)(((long)(this.Model.StartIndex.Value.Value)))));
            }
            else
            {
                // With no start index in the model, paging begins at row 1.
                queryPrms.StartIdx = 1;
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = ((this.Model.EndIndex.Value == null) ? null : ((long?)(((long)(this.Model.EndIndex.Value.Value)))));
            }
            else
            {
                // With no end index, the configured page size is used as the end row, so a page
                // size of 20 with no indexes requests rows 1 to 20.
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
    }
}
