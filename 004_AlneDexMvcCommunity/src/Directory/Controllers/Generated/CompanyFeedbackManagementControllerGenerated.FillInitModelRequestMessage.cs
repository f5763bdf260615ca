/*
 * Prepares the screen's service requests, configures its two result grids, and runs searches for a
 * company feedback management screen. The controller's Model carries the shared state:
 * perspective, paging style, page number, search criteria and results. FillInitModelRequestMessage
 * and PerformSearch each build a fresh query-parameter object and fill it through
 * FillQueryParameters. PerformSearch then calls the directory service's CompanyFeedbackSearch and
 * stores the adapted result in Model.MatchingResult. PerformCustomSearch instead runs the selected
 * folder's saved SQL through the query builder service. SetGridState and SetCustomSearchGridState
 * copy paging values from the Model onto the main grid and the custom query grid.
 */
#pragma warning disable 1591

using AlneDex.Mvc.Community.Directory.Models.Generated;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExceptionHandling.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Mapping;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;



#pragma warning restore 1591

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
     /// <summary>
    /// Company Feedbacks
    /// </summary>
    /// <generated>
    /// True
    /// </generated>
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<Models.CompanyFeedbackManagementModel>
    {

        /// <generated>
        /// True
        /// </generated>
        protected virtual void FillInitModelRequestMessage(InitCompanyFeedbackManagementModelRequestMessage req)
        {
            // A new parameters object is created on each call, so nothing from an earlier request
            // carries over before FillQueryParameters fills it.
            req.InitialSearchParameters = new CompanyFeedbackSearchQueryParametersDataContract();
            // The perspective is sent by its enum name, for example LastModified, not by its
            // numeric value.
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            
            // Only the Index init action is passed on; for any other init action
            // ControllerInitActionName is left as the request object had it.
            if (Model.InitAction == AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementInitActionEnum.Index.ToString();
            }
        }       

        /// <generated>
        /// True
        /// </generated>
        public virtual void SetGridState()
        {
            #region Set Pagination

             // A stored style of 0 selects the numbered paginator and 1 selects previous/next; any
             // other value, or no value, leaves the grid's current style untouched.
             if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
             _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NumbericPaginator);
             
             else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value.HasValue)
             _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PreviousNextPaginator);
             

            // Paging is applied only when a page number was posted and the grid has an active
            // paginator, so the paginator chosen just above is the one that gets updated.
            if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size always comes from the DefaultGridPageSize app setting, not from
                // the model; Int32.Parse throws if that setting is missing or is not an integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            #endregion
	    
	    #region Set Ordering
            // For the LastModified, All, Published, Canceled and Expired perspectives, every
            // header column has DisplayOrderBy turned off; any other perspective keeps the
            // columns' existing setting.
            if (Model.CurrentPerspective == Models.CompanyFeedbackManagementPerspectiveEnum.LastModified)
            {                
                foreach (var item in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    item.DisplayOrderBy = false;               
                }
            }
            else if (Model.CurrentPerspective == Models.CompanyFeedbackManagementPerspectiveEnum.All)
            {                
                foreach (var item in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    item.DisplayOrderBy = false;               
                }
            }
            else if (Model.CurrentPerspective == Models.CompanyFeedbackManagementPerspectiveEnum.Published)
            {                
                foreach (var item in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    item.DisplayOrderBy = false;               
                }
            }
            else if (Model.CurrentPerspective == Models.CompanyFeedbackManagementPerspectiveEnum.Canceled)
            {                
                foreach (var item in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    item.DisplayOrderBy = false;               
                }
            }
            else if (Model.CurrentPerspective == Models.CompanyFeedbackManagementPerspectiveEnum.Expired)
            {                
                foreach (var item in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    item.DisplayOrderBy = false;               
                }
            }
            #endregion
        }

        /// <generated>
        /// True
        /// </generated>
        public virtual void SetCustomSearchGridState()
        {
            #region Set Pagination
             // The custom query grid follows the same rule as the main grid: 0 means numbered, 1
             // means previous/next, anything else leaves the style as is.
             if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
                  _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NumbericPaginator);
             
             else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value.HasValue)
                  _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PreviousNextPaginator);
             

           // Page number and configured page size are applied only when both a page number and an
           // active paginator exist.
           if (Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
           {
               _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
               _grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
           }
           #endregion
        }

        /// <generated>
        /// True
        /// </generated>
        public virtual void CleanUpTitleFields()
        {
             // Each of the four title spans gets a new, empty StringValueWrapper, which drops any
             // text set earlier in the request.
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        /// <generated>
        /// True
        /// </generated>
        public virtual void RenderTitleFields()
        {
            // The markup is written straight to the response output, so the title row is emitted
            // first and the friendly search text follows it.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }

        /// <generated>
        /// True
        /// </generated>
        public virtual void PerformSearch(bool mantainPreviousValues) 
        {
			 // The executed flag is set before validation, so it stays true even when the
			 // parameters are rejected and no service call is made.
			 Model.SearchExecuted.Value = true;
             using (DirectoryServiceClient serviceClient = new DirectoryServiceClient())
             {
				 
				 CustomListDataContract<CompanyFeedbackSearchQueryResultSetDataContract> queryresult = null;
				 
			     CompanyFeedbackSearchRequestMessage companyfeedbacksearchRequestMessage = new CompanyFeedbackSearchRequestMessage(UserContext.CurrentUserContext);
	             companyfeedbacksearchRequestMessage.QueryParameters = new CompanyFeedbackSearchQueryParametersDataContract();
	             // The search request gets its criteria from the same FillQueryParameters used by
	             // the init request, so both send the same parameters for the same model state.
	             FillQueryParameters(companyfeedbacksearchRequestMessage.QueryParameters);
                 
	             // When ValidateSearchParameters returns false, the service is not called and
	             // Model.MatchingResult keeps its previous value.
	             if (ValidateSearchParameters(companyfeedbacksearchRequestMessage.QueryParameters))
	             {
                    CompanyFeedbackSearchResponseMessage companyfeedbacksearchResponse = serviceClient.CompanyFeedbackSearch(companyfeedbacksearchRequestMessage);
                    queryresult = companyfeedbacksearchResponse.QueryResult;
                    // With mantainPreviousValues false the adapter receives null as its first
                    // argument; with true it receives the current MatchingResult value.
                    if (!mantainPreviousValues)
                       Model.MatchingResult.Value = Directory.Models.DirectoryModelsAdapter.Transform(null, queryresult);
                    else
                       Model.MatchingResult.Value = Directory.Models.DirectoryModelsAdapter.Transform(Model.MatchingResult.Value, queryresult);
                    
	             }
             }
        }

        

        /// <generated>
        /// True
        /// </generated>
         protected virtual void PerformCustomSearch()
        {
            // The result columns are copied from the selected folder's query; the folder, its
            // query and those columns must all be present, or this line fails.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage executeRequestMessage = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(CurrentUserContext);
                // The column list sent to the service is the one just stored in
                // Model.CustomQueryColumns, converted by the query builder adapter.
                executeRequestMessage.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                executeRequestMessage.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is requested from the service, with StartIndex and EndIndex taken from
                // the model; both must have values, because reading .Value.Value on an empty one
                // throws.
                executeRequestMessage.HasPagingLogic = true;
                executeRequestMessage.StartIndex = Model.StartIndex.Value.Value;
                executeRequestMessage.EndIndex = Model.EndIndex.Value.Value;
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = serviceClient.ExecuteQuery(executeRequestMessage);
                // The adapter receives the model's existing CustomQueryResult object together with
                // the response's query result; its return value is not assigned to anything.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        /// <generated>
        /// True
        /// </generated>
        protected virtual bool ValidateSearchModel()
        {
            // When the configured minimum is zero or less, no length check is made and the model
            // always passes.
            if(Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // For example, with a minimum of 3: advanced mode with "ab" fails, advanced mode
                // with no words passes, simple mode with no words fails, and simple mode with
                // "abc" passes.
                if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters
                    || !Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }
            return true;
        }

       
    }
}

#pragma warning restore 1591
