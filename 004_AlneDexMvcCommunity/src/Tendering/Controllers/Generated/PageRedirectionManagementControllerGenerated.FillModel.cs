/*
 * Copies an init response into the view model's wrapped properties, builds the init request from
 * the model and user context, applies the model's paging state to two result grids, and clears or
 * renders the title-row elements. FillModel copies only the members the response supplies, setting
 * each Value and then OriginalValue to the same result, and always ends by calling
 * OnAfterFillModel. FillInitModelRequestMessage starts a fresh search-parameter contract and lets
 * FillQueryParameters populate it. The grid methods read CurrentPagingStyle and PageNumber, which
 * FillModel may have set, and RenderTitleFields writes markup straight to the HTTP response.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// A controller class for view PageRedirectionManagement.cshtml.
    /// </summary>
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
    {
    
        // Controller action properties and methods for view PageRedirectionManagement

        #region Available controller actions for view PageRedirectionManagement

        /// <summary>
        /// Populate the model with the initial data.
        /// </summary>
        /// 
        /// <param name=resp>Response message containing data to transfer into
        /// computational view model.</param>
        /// 
        protected virtual void FillModel(InitPageRedirectionManagementModelResponseMessage resp)
        {
            // List members are copied only when non-null and non-empty, so an empty list in the
            // response leaves the model's existing Value and OriginalValue untouched, unlike the
            // scalar members below, which are copied whenever they are non-null.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) {
                // Transform receives the model's current value as well as the response list, and
                // its result replaces Value.
                Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is assigned the value just stored, so right after filling the two
                // agree for every member that was copied.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null) {
                Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // Scalar members are compared with null, so a null in the response keeps whatever the
            // model already held.
            if (resp.DisplayAdvancedParams != null) {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted != null) {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            if (resp.PageNumber != null) {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if (resp.StartIndex != null) {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex != null) {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null) {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null) {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            // SelectedFolder is a single object, so it is checked only for null before
            // CommonModelsAdapter converts it.
            if (resp.SelectedFolder != null) {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.RedirectionStatuss != null && resp.RedirectionStatuss.Count > 0) {
                Model.RedirectionStatuss.Value = TenderingModelsAdapter.Transform(Model.RedirectionStatuss.Value, resp.RedirectionStatuss);
                Model.RedirectionStatuss.OriginalValue = Model.RedirectionStatuss.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            
            // Runs after all copying, including when the response supplied nothing at all.
            OnAfterFillModel();
        }
        
        /// <summary>
        /// Populate search query parameter values to the request.
        /// </summary>
        /// <param name=req>Request message containing initial data.</param>
        /// 
        protected virtual void FillInitModelRequestMessage(InitPageRedirectionManagementModelRequestMessage req)
        {
            // A new contract replaces any search parameters already on the request before
            // FillQueryParameters fills it from the controller's state.
            req.InitialSearchParameters = new SearchQueryParametersDataContract();
            // The perspective is sent as the enum's name, taken from ToString.
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // ControllerInitActionName is set only for the Index action; for any other InitAction
            // the request keeps whatever value it already had.
            if (Model.InitAction == PageRedirectionManagementInitActionEnum.Index) {
                req.ControllerInitActionName = PageRedirectionManagementInitActionEnum.Index.ToString();
            }
        }
        
        #endregion
        
        // Sets the paging style and current page of the result list grid.
        public virtual void SetGridState()
        {
            // Style 0 selects DataPager and 1 selects PagingString; any other value, or a null
            // Value, leaves the grid's current style unchanged.
            if (Model.CurrentPagingStyle.Value == 0) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.DataPager);
            }
            else if (Model.CurrentPagingStyle.Value == 1) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PagingString);
            }
            // The page is restored only when the model has a page number and the grid has an
            // active paginator; for example PageNumber 3 sets CurrentPage to 3.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null) {
                // PageSize is parsed from the DefaultGridPageSize app setting with int.Parse,
                // which throws if the setting is missing or not an integer, so the config entry is
                // required whenever this branch runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                ((MVCViewGrid)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList).ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        // Sets the paging style and current page of the custom query result grid.
        public virtual void SetCustomSearchGridState()
        {
            // Same style mapping as SetGridState, applied to the custom query result grid: 0 is
            // DataPager, 1 is PagingString, anything else keeps the grid's style.
            if (Model.CurrentPagingStyle.Value == 0) {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.DataPager);
            }
            else if (Model.CurrentPagingStyle.Value == 1) {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PagingString);
            }
            // The page size here is set through a cast to MVCViewDynamicGrid rather than
            // MVCViewGrid, and the same config parse can throw.
            if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null) {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                ((MVCViewDynamicGrid)_grdCustomQueryResultGrid).ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        // Cleans up title texts normally within a middle table cell.
        public virtual void CleanUpTitleFields()
        {
            // Each of the four title spans gets a new StringValueWrapper in place of its previous
            // text, so nothing set earlier in the request is carried into rendering.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        
        // Renders the view elements that are required for displaying within the title row.
        public virtual void RenderTitleFields()
        {
            // The writer wraps the response output, so the title cell and then the search-friendly
            // text are emitted directly into the response in that order, without going through a
            // view.
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(output);
            }
        }
    }
}
