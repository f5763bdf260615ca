/*
 * Builds the service requests behind a categories-groups management screen and writes its grid,
 * title and search-widget fragments straight to the HTTP response. Search criteria, perspective
 * and paging indexes in the model become a query-parameter contract in FillQueryParameters, which
 * the initial-model request and PerformSearch both use. Results come back through
 * CategoriesServiceClient, or through the query-builder service when a saved folder query runs,
 * and the model adapters convert them into the model. The refresh methods store the requested page
 * number, make sure the form element exists, apply paging to the grid, and then render only that
 * fragment.
 */
using AlneDex.Services.Community.Contracts.Categories;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Web.UI;
namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    
    
    /// <summary>
    /// Controller for CategoriesGroupsManagement
    /// </summary>
    public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementModel>
    {
        
        protected CategoriesGroupsManagementControllerGenerated()
        {
        }
        
        #region Init/Show Initial Model
        
        /// <summary>
        /// Gives the initial-model request a fresh search-parameter contract filled by
        /// FillQueryParameters, so the first load is filtered by the same criteria, perspective and
        /// paging rules as a later PerformSearch; the init action name is set only for the Index
        /// action and is otherwise left unassigned.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitCategoriesGroupsManagementModelRequestMessage req)
        {
            req.InitialSearchParameters = new CategoriesGroupsSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            if (Model.InitAction == global::AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = global::AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementInitActionEnum.Index.ToString();
            }
        }
        
        #endregion

        #region Elements Management

        #region MainTable
        
#region MainTable::TrRowMiddle::Td::Cell1::TblForm::TrGridRowTdCell1::GrdResultList

		/// <summary>
		/// Paging style 0 selects the Google-style paginator and 1 the Basic one; any other value
		/// keeps the grid's current style.
		/// </summary>
		public virtual void SetGridState()
        {
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Google);
            }
            else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Basic);
            }
            
            // Page and page size are applied only when the grid has an active paginator; the page
            // size is read from the DefaultGridPageSize app setting on every call, and int.Parse
            // means the setting must be present and numeric.
            if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = (int)Model.PageNumber.Value;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
		
		/// <summary>
		/// Applies the same paging-style and page rules as SetGridState, but to the custom-query
		/// result grid used by folder searches.
		/// </summary>
		public virtual void SetCustomSearchGridState()
        {
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Google);
            }
            else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value.HasValue)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Basic);
            }
            
            if (Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = (int)Model.PageNumber.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
		
#endregion

#endregion

#region SearchWidget

		/// <summary>
		/// Resets the four title spans to empty string wrappers so text from an earlier search does
		/// not show up in the next title render.
		/// </summary>
		public virtual void CleanUpTitleFields()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }
		
		public virtual void RenderTitleFields()
        {
            // Output goes straight to the response writer, so the title row comes first in the
            // markup and the friendly-text row follows it.
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(output);
            }
        }

#region MainTable::TrRowMiddle::Td::Cell1::TblFormTrWidgetRowTdCell1::SrchSearchWidget
		
		/// <summary>
		/// When mantainPreviousValues is false the adapter receives null and builds the result from
		/// the response alone; when true the current MatchingResult is also handed to it.
		/// </summary>
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// The flag is set before validation, so it reads true even when
			// ValidateSearchParameters rejects the input and no service call is made.
			Model.SearchExecuted.Value = true;
            using (CategoriesServiceClient client = new CategoriesServiceClient())
            {
                CustomListDataContract<CategoriesGroupsSearchQueryResultSetDataContract> queryResults = null;
                CategoriesGroupsSearchRequestMessage message = new CategoriesGroupsSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                message.QueryParameters = new CategoriesGroupsSearchQueryParametersDataContract();
                
                FillQueryParameters(message.QueryParameters);
                if (ValidateSearchParameters(message.QueryParameters))
                {
                    CategoriesGroupsSearchResponseMessage response = client.CategoriesGroupsSearch(message);
                    queryResults = response.QueryResult;
                    // On a failed validation this branch is skipped and MatchingResult keeps
                    // whatever it held before.
                    if (mantainPreviousValues == false)
                    {
                        Model.MatchingResult.Value = global::AlneDex.Mvc.Community.Categories.Models.CategoriesModelsAdapter.Transform(null, queryResults);
                    }
                    else
                    {
                        Model.MatchingResult.Value = global::AlneDex.Mvc.Community.Categories.Models.CategoriesModelsAdapter.Transform(Model.MatchingResult.Value, queryResults);
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs the saved query of the selected folder through the query-builder service, passing
        /// the StartIndex/EndIndex window so the service pages the rows.
        /// </summary>
        protected virtual void PerformCustomSearch()
		{
            // The folder's result columns are copied into the model first because the message
            // columns on the next lines are built from this model value.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage message = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(CurrentUserContext);
                message.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                message.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                message.HasPagingLogic = true;
                message.StartIndex = Model.StartIndex.Value.Value;
                message.EndIndex = Model.EndIndex.Value.Value;
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = client.ExecuteQuery(message);
                // The adapter receives the existing CustomQueryResult value together with the
                // response's result set.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        protected virtual bool ValidateSearchModel()
        {
            // When the minimum-length setting is 0 or less, every model passes. Example with a
            // minimum of 3: advanced mode with "ab" fails, advanced mode with no words passes, and
            // simple mode with no words or "ab" fails.
            if (global::Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {
                if (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < global::Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)
                {
                    return false;
                }
                
                // In simple mode the word text is mandatory, because it is the only criterion
                // there.
                if (Model.DisplayAdvancedParams.Value != true && (Model.SearchCriteria.Value.AllWords2Search.HasValue == false || Model.SearchCriteria.Value.AllWords2Search.Value.Length < global::Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }
            
            return true;
        }
        
        protected virtual void FillQueryParameters(CategoriesGroupsSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            
            // Because && binds tighter than ||, the name filter applies when a folder is selected
            // or when advanced parameters are explicitly switched on.
            if (Model.SelectedFolder.HasValue || Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value == true)
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    // Trims the name and wraps it in % wildcards, so " red " becomes "%red%" for a
                    // contains-style match.
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
            }
                    
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            
            // Only the Active and Inactive perspectives set a state filter; any other perspective
            // leaves State unassigned.
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementPerspectiveEnum.Active:
                    queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.ACTIVE;
                    break;
                case AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementPerspectiveEnum.Inactive:
                    queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.INACTIVE;
                    break;
            }
            
            // Without a StartIndex the window starts at row 1.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value == null ? null : (long?)Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1L;
            }
            
            // Without an EndIndex the window ends at the configured page size, so a
            // DefaultGridPageSize of 20 requests rows 1 to 20.
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value == null ? null : (long?)Model.EndIndex.Value;
            }
            else
            {
                queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// The page number must be stored before SetGridState, which reads it into the paginator.
        /// InitializeFieldsPartial runs first so a request that arrives without a built form
        /// creates it before the grid is configured and rendered.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
			UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();            
            SetGridState();
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Renders only the grid title and the result grid, so the client receives a
                // fragment rather than the whole page.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
            }
        }
        
        /// <summary>
        /// Follows the same order as RefreshMatchingResultsGrid but configures and renders only the
        /// custom-query grid.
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
        /// Updates before writing so the rendered widget reflects the current DisplayAdvancedParams
        /// flag.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        
        /// <summary>
        /// Updates all event setters and initial configurations for the search widget form elements
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            //Search Widget
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (bool)Model.DisplayAdvancedParams.Value;
        }
#endregion

#endregion

        /// <summary>
        /// Builds the form element tree only when it is still null, so repeated partial refreshes
        /// reuse the existing elements.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {

            if (_tblMainTableTrRowMiddleTdCell1TblForm is null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
            
        }
        
        /// <summary>
        /// Renders the whole form element; it has to be initialized first, for example through
        /// InitializeFieldsPartial.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
            }
        }
		
        /// <summary>
        /// Writes only the search widget to the response, for partial updates of that widget.
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
            }            
        }
        
        #endregion
        
        /// <summary>
        /// Returns the result of GetPerpectiveFoldersSelectedItem unchanged, typed as a nullable
        /// PerpectiveFoldersEnum.
        /// </summary>
        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return GetPerpectiveFoldersSelectedItem();
        }
    }
}
