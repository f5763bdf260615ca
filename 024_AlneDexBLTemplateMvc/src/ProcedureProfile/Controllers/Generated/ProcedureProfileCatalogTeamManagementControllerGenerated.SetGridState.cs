/*
 * Sets up the paging and sorting of two result grids from the view model, writes title elements
 * straight to the HTTP response, and runs searches through two service clients. PerformSearch
 * fills and validates index search parameters, then either replaces the model's matching results
 * or merges new results into them. PerformCustomSearch runs the selected folder's stored query for
 * the model's start and end index window and merges the rows into the model's custom query result.
 * ValidateSearchModel checks the search words against a configured minimum length. The grid-state
 * methods read the model's paging style and page number, so the model must hold them before these
 * methods run.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using Fenlalio.CommonLibrary.Json;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        /// <summary>
        /// Sets up the main result grid. A paging style of 0 selects the hosted paginator and 1 the
        /// integral one; any other value leaves the grid's current style unchanged. The page is
        /// applied only when the model holds a page number and the grid has an active paginator.
        /// This check runs after the style has been set.
        /// </summary>
        public virtual void SetGridState()
        {
		    if (Model.CurrentPagingStyle.Value == 0)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.HostedStyle);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.IntegralStyle);
            }

            if (Model.PageNumber.Value!=null && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator!=null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size is read from the DefaultGridPageSize app setting on every call
                // rather than taken from the model. Int32.Parse throws if the setting is missing
                // or is not an integer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
		    }
		                        	
            // In the LastModified perspective, ordering is hidden on every header column, so the
            // user cannot re-sort that view.
            if (Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementPerspectiveEnum.LastModified)
            {
                foreach (MVCViewGridHeaderColumn col in this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    col.DisplayOrderBy = false;
                }
            }
        }
	
	    /// <summary>
	    /// Works the same way as SetGridState, but for the custom query grid, and it leaves that
	    /// grid's header columns unchanged.
	    /// </summary>
	    public virtual void SetCustomSearchGridState()
        {
            if (Model.CurrentPagingStyle.Value == 0)
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.HostedStyle);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.IntegralStyle);
            }

            if (Model.PageNumber.Value != null && this._grdCustomQueryResultGrid.ActivePaginator != null)
            {
                this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                this._grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Gives each of the four title spans a new StringValueWrapper, so no title text set
        /// earlier is carried into the next render.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        public virtual void RenderTitleFields()
        {
            // Renders the title row and then the search-friendly text, in that order, directly
            // into the response output. This bypasses a view, so the caller must not write other
            // output that would interleave with it.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                MVCViewElement renderThis1 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                MVCViewElement renderThis2 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

                renderThis1.Render(writer);
                renderThis2.Render(writer);
             }
        }

        /// <summary>
        /// SearchExecuted is set before validation, so it is true even when the parameters fail
        /// validation. In that case no service call is made and MatchingResult is left as it was.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            //The search was executed
            Model.SearchExecuted.Value = true;

            //Create the DataContract for List of results
            CustomListDataContract<ProcedureTeamIndexedSearchQueryResultSetDataContract> storeResults = null;

            //Call the Service ProcedureProfile to search in the index 
            using (ProcedureProfileServiceClient serviceClient = new ProcedureProfileServiceClient())
            {
                //Request
                ProcedureTeamIndexedSearchRequestMessage request = new ProcedureTeamIndexedSearchRequestMessage(UserContext.CurrentUserContext);

                //Create a new search filter based on the search parameters configured in the view model
                request.QueryParameters = new ProcedureTeamIndexedSearchQueryParametersDataContract();
                FillQueryParameters(request.QueryParameters);

                //Validate the parameters of search
                if (ValidateSearchParameters(request.QueryParameters))
                {
                    //Execute the Search
                    ProcedureTeamIndexedSearchResponseMessage response = serviceClient.ProcedureTeamIndexedSearch(request);
                    // QueryResult is passed to the adapter as returned, without a null check.
                    storeResults = response.QueryResult;

                    //Transform into Model and store the results
                    if (!mantainPreviousValues)
                    {
                        // Passing null makes Transform build a new result object, which replaces
                        // the previous results.
                        Model.MatchingResult.Value = ProcedureTeamsModelsAdapter.Transform(null, storeResults);
                    }
                    else
                    {
                        // With mantainPreviousValues true, the results are transformed into the
                        // existing MatchingResult object and its return value is discarded. This
                        // relies on Transform filling the object it is given.
                        ProcedureTeamsModelsAdapter.Transform(Model.MatchingResult.Value, storeResults);
                    }

                }
            }
        }

        protected virtual void PerformCustomSearch()
        {
            // The result columns are copied from the selected folder's query first, so the grid
            // columns and the requested columns come from the same definition. This requires a
            // folder with a query to be selected.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

            //Call the Querybuilder service to execute the custom query
            using (QuerybuilderServiceClient serviceClient = new QuerybuilderServiceClient())
            {
                //Request
                ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(this.CurrentUserContext);
				request.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
				request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is requested explicitly, and the start and end indexes from the model
                // must be set, because both are read through .Value.Value.
                request.HasPagingLogic = true;
                request.StartIndex = this.Model.StartIndex.Value.Value;
                request.EndIndex = this.Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage response = serviceClient.ExecuteQuery(request);
                // The rows are merged into the existing CustomQueryResult object rather than
                // assigned, as in the merging branch of PerformSearch.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// When SimpleSearchMinCharacters is 0 or less, every search passes. Otherwise, with a
        /// minimum of 3 and advanced parameters shown, "ab" fails but an absent value passes,
        /// because the other criteria can carry the search. In simple mode, both an absent value
        /// and "ab" fail, while "abc" passes.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            //Validate the minimum number of characters in the simple search Word(s) value
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // The comparison is written as == true because DisplayAdvancedParams may not hold
                // a plain bool. Under that reading, a missing value would count as simple mode in
                // the next branch.
                if (Model.DisplayAdvancedParams.Value == true &&
                    Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                    Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                {
                    return false;
                }
                else if (Model.DisplayAdvancedParams.Value != true &&
                        (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
