/*
 * Backs the ad campaign management page: it runs the standard campaign search through the
 * advertising service, runs a saved folder query through the query builder service, and writes
 * page fragments straight to the HTTP response. Search criteria held in the model are checked by
 * ValidateSearchModel and turned into service parameters by FillQueryParameters; PerformSearch
 * then stores the adapted result in MatchingResult. The refresh methods share one order: update
 * the context URL, store the requested page number, re-initialise the fields, apply grid state,
 * and only then render. The grid state methods read CurrentPagingStyle and PageNumber from the
 * model, so both must be set before rendering.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Web;
    using AlneDex.Services.Community.Contracts.Advertising;    
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Assets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Communication;
    using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.ReferenceData.Mvc.ViewElements;
    
    
    /// <summary>
    /// Generated controller for page AdCampaignManagement
    /// </summary>
    public abstract partial class AdCampaignManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementModel>
    {
        
        public virtual void SetCustomSearchGridState()
        {
            // The model value is compared with the paging style enum cast to int; if it is null or
            // matches no branch, the grid keeps whatever paging style it already had.
            int? currentPaginatorStyle = this.Model.CurrentPagingStyle.Value;
            if ((currentPaginatorStyle == ((int)(PaginatorStyleType.GoogleNext))))
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.GoogleNext);
            }
            else
            {
				int? currentPaginatorStyle1 = this.Model.CurrentPagingStyle.Value;
                if ((currentPaginatorStyle1 == ((int)(PaginatorStyleType.DefaultPaginator))))
                {
                    _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.DefaultPaginator);
                }
            }
            // The page is applied only when the model holds a page number and the grid has an
            // active paginator; otherwise the paginator's current page and size are left
            // untouched.
            if ((this.Model.PageNumber.Value != null))
            {
                if ((_grdCustomQueryResultGrid.ActivePaginator != null))
                {
                    _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                    // The page size is read from the DefaultGridPageSize app setting on every
                    // call; Int32.Parse throws if the setting is missing or not an integer.
                    _grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
        }

        /// <summary>
        /// Gives each of the four title spans a new StringValueWrapper, replacing whatever text an
        /// earlier request left in them.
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
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The title cell is written before the search text row, so the client receives the
                // two fragments in that order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
		
        #region Search
        /// <summary>
        /// Performs AdCampaign standard search
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation and the service call, so it stays true even when
            // validation rejects the parameters or the call throws.
            this.Model.SearchExecuted.Value = true;
            using (AdvertisingServiceClient client = new AdvertisingServiceClient())
            {
                CustomListDataContract<AdCampaignIndexedSearchQueryResultSetDataContract> result = null;
                AdCampaignIndexedSearchRequestMessage msg = new AdCampaignIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                msg.QueryParameters = new AdCampaignIndexedSearchQueryParametersDataContract();
                FillQueryParameters(msg.QueryParameters);

                // When validation fails, no service call is made and MatchingResult keeps its
                // previous value.
                if(this.ValidateSearchParameters(msg.QueryParameters))
                {
                    var response = client.AdCampaignIndexedSearch(msg);
                    result = response.QueryResult;
                    // Without the flag, the adapter starts from null and builds a new result; with
                    // it, the current MatchingResult is passed in together with the new page of
                    // results.
                    if (!mantainPreviousValues)
                    {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(null, result);
                    }
                    else
                    {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(this.Model.MatchingResult.Value, result);
                    }
                }
            }
        }
        #endregion

        #region CustomSearch
        protected virtual void PerformCustomSearch()
        {
            // The selected folder and its query must both hold values here; their result columns
            // are copied into the model and then sent with the request.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient client = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage msg = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                msg.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                msg.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging goes to the service as a start and end index taken from the model; if
                // either inner nullable is empty, reading .Value throws InvalidOperationException.
                msg.HasPagingLogic = true;
                msg.StartIndex = this.Model.StartIndex.Value.Value;
                msg.EndIndex = this.Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage response = client.ExecuteQuery(msg);
                // The existing CustomQueryResult is handed to the adapter along with the new
                // response data.
                this.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
            }
        }
        #endregion
        
        #region Validation
        /// <summary>
        /// Perform model validation before search
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns the length check off, so every search passes.
            if(CommonSettings.SimpleSearchMinCharacters > 0) 
            {
                // In advanced mode the free-text words are optional, but text that is present must
                // reach the minimum; with a minimum of 3, "ab" fails and no text passes.
                if(this.Model.DisplayAdvancedParams.Value == true && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && 
                    this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                {
                    return false;
                }
                else if(this.Model.DisplayAdvancedParams.Value != true && 
                    (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue ||
                    this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        
        #region SearchCriteria       
        /// <summary>
        /// Fill query parameters for AdCampaign advanced search
        /// </summary>
        protected virtual void FillQueryParameters(AdCampaignIndexedSearchQueryParametersDataContract queryPrms)
        {
		    
            // Free text is sent trimmed and only when the criteria holds a value; otherwise the
            // parameter is left as it is.
            if(this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            
            // The detailed criteria are sent only when a folder is selected or advanced mode is
            // on; a plain quick search sends just the free text, the order and paging.
            if(this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)) 
            {
                if(this.Model.SearchCriteria.Value.Name.HasValue)
                {
                    // Leading and trailing spaces are trimmed and the text is wrapped in %
                    // wildcards for a contains match, so " summer " becomes "%summer%".
                    queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());
                }
                if(this.Model.SearchCriteria.Value.OwnerName.HasValue)
                {
                    queryPrms.OwnerName = string.Format("%{0}%", this.Model.SearchCriteria.Value.OwnerName.Value.Trim());
                }
                queryPrms.Target = this.Model.SearchCriteria.Value.Target.Value;
                queryPrms.StartDateFrom = this.Model.SearchCriteria.Value.StartDateFrom.Value;
                queryPrms.StartDateTo = this.Model.SearchCriteria.Value.StartDateTo.Value;
                queryPrms.EndDateFrom = this.Model.SearchCriteria.Value.EndDateFrom.Value;
                queryPrms.EndDateTo = this.Model.SearchCriteria.Value.EndDateTo.Value;
                queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
            }
			
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // The perspective is applied after the criteria, so Active and Inactive replace any
            // State chosen in the search form; other perspectives keep it.
            switch(this.Model.CurrentPerspective) 
            {
                case(AdCampaignManagementPerspectiveEnum.Active):
                    queryPrms.State = BaseStateDataContract.Active;
                    break;
                case(AdCampaignManagementPerspectiveEnum.Inactive):
                    queryPrms.State = BaseStateDataContract.Inactive;
                    break;
                default:
                    break;
            }

            // With no StartIndex at all, the search starts at index 1; if the wrapper is present
            // but its value is null, null is passed on.
            if(this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = this.Model.StartIndex.Value.HasValue ? (long?)this.Model.StartIndex.Value.Value : null; 
            }
            else
            {
                queryPrms.StartIdx = (long?)1;
            }
            
            if(this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = this.Model.EndIndex.Value.HasValue ? (long?)this.Model.EndIndex.Value.Value : null; 
            }
            else
            {
                // With no EndIndex, the end defaults to the configured page size, so a size of 20
                // asks for items 1 to 20.
                queryPrms.EndIdx = (long?)Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        #endregion
		
        #region Grid
        /// <summary>
        /// Executes search and refreshes results view element html only, without any JS code reevaluation
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {

            // The page number is stored before the fields are re-initialised, because SetGridState
            // runs next and works from the model.
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();

            // Only the grid title and the result list are written, so the rest of the page is not
            // redrawn.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        
        /// <summary>
        /// Executes search and refreshes results view element html only, without any JS code reevaluation
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            // Same order as RefreshMatchingResultsGrid, but the state is applied to the custom
            // query grid, which reads PageNumber set just above.
            this.SetCustomSearchGridState();

            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }     
        }
		#endregion

        public virtual void ResetSearchWidget() 
        {
            // The widget is updated before it is written, so the output reflects the refreshed
            // state.
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
    }
}
