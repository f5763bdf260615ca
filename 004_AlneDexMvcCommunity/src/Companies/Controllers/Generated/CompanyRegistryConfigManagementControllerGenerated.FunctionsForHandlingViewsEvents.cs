/*
 * Sets the paging and sorting state of two result grids from the model, resets and renders the
 * title area, and runs two kinds of search through service clients. SetGridState applies the
 * model's paging style and page number to the main results grid, and for four perspectives it also
 * turns off ordering on every header column; SetCustomSearchGridState does the same paging work
 * for the custom-query grid. PerformSearch builds a parameters contract, fills and validates it,
 * calls the companies search service, and hands the result to CompaniesModelsAdapter.Transform.
 * PerformCustomSearch runs the SQL stored on the selected folder's query through the query builder
 * service for one index window. ValidateSearchModel checks the search text length against a
 * configured minimum.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ResultsGridReporting;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.QueryEngineBuilding.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.QueryEngineBuilding.SearchQueryBuilding.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Search.Models;
using Fenlalio.CommonLibrary.MvcBase.Search.QueryObjectOutput;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.BusinessModelsBinding;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FrameworkConfiguration.Configuration;
using Fenlalio.CommonLibrary.MvcLib.FrameworkConfiguration.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;
using Fenlalio.CommonLibrary.MvcLib.SystemErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI.Components;
using Fenlalio.CommonLibrary.MvcLib.UI.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.UI.Pagination;
using Fenlalio.CommonLibrary.MvcLib.UI.Popups;
using Fenlalio.CommonLibrary.MvcLib.UI.Portlets;
using Fenlalio.CommonLibrary.MvcLib.UserPrivileges;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib.Web.ChartServices;
using Fenlalio.CommonLibrary.MvcLib.Web.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Web.Controllers.Interfaces;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.FileRepository;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.ReferenceData;
using AlneDex.Services.Community.Contracts.Companies;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated 
{
    /// <summary>
    /// A stateful class for the CompanyRegistryConfigManagement hosting controller.
    /// </summary>
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated: CommunityManagementControllerBase< AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel >
    {
        #region Data members
        
        #endregion

        #region Functions for handling views events

        /// <summary>
        /// A function for determining the paging and ordering state of the search results on the mvc grid
        /// </summary>
        public virtual void SetGridState()
        {
            // Paging style 0 maps to ThreeDotPages and 1 maps to Progressbar; any other value
            // leaves the grid's current style as it is.
            if ( Model.CurrentPagingStyle.Value == 0 )
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle( PaginatorStyleType.ThreeDotPages ) ;
            }
            else if ( Model.CurrentPagingStyle.Value == 1 )
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle( PaginatorStyleType.Progressbar ) ;
            }                                                                         
            
            // Paging is applied only when the model holds a page number and the grid has an active
            // paginator. Without a page number the page size is not touched either, so the
            // paginator keeps its own size.
            if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value ;
                // The page size is read from the DefaultGridPageSize app setting on every call,
                // and int.Parse throws if that setting is missing or is not an integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            // Each of these four perspectives hides the order-by control on every header column.
            // Any other perspective leaves DisplayOrderBy at whatever the columns already hold.
            if (Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.LastModified)
            {
                foreach (MVCViewGridHeaderColumn headerColumn in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    headerColumn.DisplayOrderBy = false;
                }
            }
            else if (Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.AllRegistrationForms)
            {
                foreach (MVCViewGridHeaderColumn headerColumn in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    headerColumn.DisplayOrderBy = false;
                }
            }
            else if (Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.Active)
            {
                foreach (MVCViewGridHeaderColumn headerColumn in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    headerColumn.DisplayOrderBy = false;
                }
            }
            else if (Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.Inactive)
            {
                foreach (MVCViewGridHeaderColumn headerColumn in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    headerColumn.DisplayOrderBy = false;
                }
            }
        }

        /// <summary>
        /// A function for determining the paging state of the search results on the custom sql grid
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            // This uses the same mapping as the main grid: 0 gives ThreeDotPages, 1 gives
            // Progressbar, and other values change nothing. The custom grid has no perspective
            // handling, so its header columns keep their ordering state.
            if ( Model.CurrentPagingStyle.Value == 0 )
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle( PaginatorStyleType.ThreeDotPages ) ;
            }
            else if ( Model.CurrentPagingStyle.Value == 1 )
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle( PaginatorStyleType.Progressbar ) ;
            }                                                                         
            
            // The same rule as the main grid holds here: the page number and the configured page
            // size are applied only together, and only when a paginator is active.
            if (Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value ;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// A function for determining the correct values for the title fields
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            // Each of the four title spans is given a newly constructed StringValueWrapper, which
            // replaces the text it held before.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        
        /// <summary>
        /// Renders the search title and friendly text
        /// </summary>
        public virtual void RenderTitleFields()
        {
            // Markup is written straight to the response output, the title row first and the
            // search friendly text after it, so the client receives them in that order.
            using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
        
        /// <summary>
        /// Performs perspective based search in the system
        /// </summary>
        public virtual void PerformSearch( bool mantainPreviousValues  )
        {
            // The flag is set before validation and before the service call, so it stays true even
            // when validation rejects the parameters or the call throws.
            Model.SearchExecuted.Value = true;
            using(CompaniesServiceClient client = new CompaniesServiceClient())
            {
                // The result stays null when validation fails, and in that case
                // Model.MatchingResult is left unchanged.
                CustomListDataContract< CompanyRegistryConfigSearchQueryResultSetDataContract > result = null;   
                var request = new CompanyRegistryConfigSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                request.QueryParameters = new CompanyRegistryConfigSearchQueryParametersDataContract();
                // FillQueryParameters must populate the contract before ValidateSearchParameters
                // inspects it. The same object is then sent with the request.
                FillQueryParameters(request.QueryParameters);
                
                if ( ValidateSearchParameters(request.QueryParameters) )
                {
                    var response  = client.CompanyRegistryConfigSearch(request);
                    result = response.QueryResult;

                    // With mantainPreviousValues false, Transform receives null as its first
                    // argument; with true, it receives the current matching result, so the two
                    // calls differ only in that starting value.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = CompaniesModelsAdapter.Transform( null, result );
                    }
                    else
                    {
                        Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(Model.MatchingResult.Value, result );
                    }
                }
            }
        }
        
        /// <summary>
        /// Performs search using the sql that has been assigned at form design time.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // The folder's result columns are stored on the model first, and the request columns
            // are built from that stored copy. This call expects a selected folder whose query
            // value is set.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;            
            using(QuerybuilderServiceClient client = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage( this.CurrentUserContext );                
                request.Columns = QuerybuilderModelsAdapter.Transform( Model.CustomQueryColumns.Value );
                request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // HasPagingLogic is set so the service uses the start and end indexes below. Both
                // indexes are nullable on the model, and reading .Value throws
                // InvalidOperationException when either is empty.
                request.HasPagingLogic = true;
                request.StartIndex = Model.StartIndex.Value.Value;
                request.EndIndex = Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage response = client.ExecuteQuery( request );
                // The model's existing CustomQueryResult value is passed as the first argument
                // together with the response, and the call's return value is not assigned back to
                // the model.
                QuerybuilderModelsAdapter.Transform( Model.CustomQueryResult.Value, response.QueryResult ); 
            }
        }
        
        /// <summary>
        /// A function for determining if the submit button should be enabled or not
        /// Enabled if either the option is disabled or the defined number of characters is respected.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns the check off, and the method then always returns
            // true.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // Because && binds tighter than ||, this condition splits into two cases. With
                // advanced parameters shown, it fails only when text is present and shorter than
                // the minimum, so empty text passes. Otherwise the text must be present and at
                // least the minimum length. For example, with a minimum of 3, simple mode with
                // "ab" returns false, simple mode with no text returns false, and advanced mode
                // with no text returns true.
                if (Model.DisplayAdvancedParams.Value == true && 
                    Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                    Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters || 
                    Model.DisplayAdvancedParams.Value != true && 
                    (!Model.SearchCriteria.Value.AllWords2Search.HasValue || 
                    Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }
            // This is reached when the check is off, or when the text passed the rule for the
            // current mode.
            return true;
        }

        #endregion
    }
}
