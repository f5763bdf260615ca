/*
 * Builds the init request, sets up the main result grid and the custom query grid, clears and
 * renders the title area, runs the user search or a saved custom query, and checks the search text
 * length. The search methods write their results into the model, and the grid-state methods read
 * model values such as CurrentPagingStyle, PageNumber and CurrentPerspective, so the model must be
 * filled before they run. FillQueryParameters is the shared step that turns the current model into
 * service query parameters, both on init and on each search.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.CommonBusiness.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.ViewElements;
using Fenlalio.Translator.Mvc.Client;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Cache;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {
        
        
        /// <summary>Fills the request message defining the actions to do on init.</summary>
        /// <param name="req">Request object.</param>
        protected virtual void FillInitModelRequestMessage(InitUserManagementModelRequestMessage req)
        {
            // The parameters object is created first so that the FillQueryParameters call below
            // fills an existing object that is already attached to the request.
            req.InitialSearchParameters = new UserSearchAllUsersQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // ControllerInitActionName is set only for the Index init action; any other init
            // action leaves it unset on the request.
            if (Model.InitAction == UserManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = UserManagementInitActionEnum.Index.ToString();
            }
        }
        
        /// <summary>Sets grid state.</summary>
        public virtual void SetGridState()
        {
            // A paging style value of 0 selects page links and 1 selects a text box; any other
            // value leaves the grid's current paging style unchanged.
            if(Model.CurrentPagingStyle.Value==0)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PageLinks);
            }
            else if(Model.CurrentPagingStyle.Value==1)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.TextBox);
            }
            
            // Page number and page size are applied only when the model has a page number and the
            // grid has an active paginator. The page size is read from the DefaultGridPageSize app
            // setting on every call, and Int32.Parse throws if that setting is missing or not an
            // integer.
            if(Model.PageNumber.Value!=null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            // For the LastModified and LockedUsers perspectives, ordering is hidden on every
            // header column; any other perspective leaves each column's setting as it already is.
            if(Model.CurrentPerspective == UserManagementPerspectiveEnum.LastModified)
            {
                foreach(MVCViewGridHeaderColumn headerColumn in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    headerColumn.DisplayOrderBy=false;
                }
            }
            else if(Model.CurrentPerspective == UserManagementPerspectiveEnum.LockedUsers)
            {
                foreach(MVCViewGridHeaderColumn headerColumn in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    headerColumn.DisplayOrderBy=false;
                }
            }
            
        }
        
        /// <summary>Sets custom search grid state.</summary>
        public virtual void SetCustomSearchGridState()
        {
            // Uses the same style mapping and paging rules as SetGridState, but for the custom
            // query grid and with no perspective-based column changes.
            if(Model.CurrentPagingStyle.Value==0)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PageLinks);
            }
            else if(Model.CurrentPagingStyle.Value==1)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.TextBox);
            }
            
            if(Model.PageNumber.Value!=null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
        }
        
        
        /// <summary>Cleans up title fields.</summary>
        public virtual void CleanUpTitleFields()
        {
            // Each title span's text is replaced with a newly constructed wrapper, which discards
            // whatever text it held before.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text= new StringValueWrapper(); 
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text= new StringValueWrapper(); 
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text= new StringValueWrapper(); 
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text= new StringValueWrapper(); 
        }
         
        /// <summary>Renders title fields in the view.</summary>
        public virtual void RenderTitleFields()
        {
            // The title cell and then the search-friendly-text element are written straight to the
            // response output, in that order, rather than through a view.
            using(HtmlTextWriter tw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(tw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(tw);
            }
        }
        
        /// <summary>Performs the search.</summary>
        /// <param name="mantainPreviousValues">If the previous values should remain.</param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // SearchExecuted is set before validation, so it is true even when the parameters fail
            // validation and no service call is made.
            Model.SearchExecuted.Value = true;
            using(UsersServiceClient proxy = new UsersServiceClient()) 
            {
                CustomListDataContract<UserSearchAllUsersQueryResultSetDataContract> currValue = null;
                UserSearchAllUsersRequestMessage req = new UserSearchAllUsersRequestMessage(UserContext.CurrentUserContext);
                req.QueryParameters = new UserSearchAllUsersQueryParametersDataContract();
                // The query parameters are rebuilt from the current model on every search rather
                // than reused from an earlier request.
                FillQueryParameters(req.QueryParameters);
                // When validation fails, the service is not called and MatchingResult keeps its
                // previous value.
                if(ValidateSearchParameters(req.QueryParameters))
                {
                    UserSearchAllUsersResponseMessage resp = proxy.UserSearchAllUsers(req);
                    currValue  = resp.QueryResult;
                    // With mantainPreviousValues false, the adapter gets null as the target, so
                    // the result is built from the response alone. With true, the existing
                    // MatchingResult is passed in as the target together with the new data.
                    if(!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = UsersModelsAdapter.Transform(null, currValue);
                    }
                    else
                    {
                        Model.MatchingResult.Value = UsersModelsAdapter.Transform(Model.MatchingResult.Value, currValue);
                    }
                }
            }
        }
        
         /// <summary>Performs the custom search.</summary>
         protected virtual void PerformCustomSearch()
        {
            // The saved query's result columns are copied into the model first, because the
            // request's column list is built from them. SelectedFolder and its Query must already
            // hold values.
            Model.CustomQueryColumns.Value=Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using(QuerybuilderServiceClient proxy = new QuerybuilderServiceClient()) 
            {
                ExecuteQueryRequestMessage req = new ExecuteQueryRequestMessage(CurrentUserContext);
                req.Columns=QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                req.QueryText=Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                req.HasPagingLogic=true;
                // StartIndex and EndIndex must hold values here, because their inner Value is read
                // directly.
                req.StartIndex=Model.StartIndex.Value.Value;
                req.EndIndex=Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage resp = proxy.ExecuteQuery(req);
                // The adapter's return value is not assigned, so the results reach the model only
                // through the CustomQueryResult object passed as the target.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value,resp.QueryResult);
            }
        }
        
        /// <summary>Validates the search model.</summary>
        protected virtual bool ValidateSearchModel()
        {
            // A configured minimum of zero or less turns this check off, and the method then
            // returns true.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // Because && binds tighter than ||, this reads as (advanced && text present &&
                // text too short) || (not advanced && (no text || text too short)). For example,
                // with a minimum of 3: in simple mode "ab" or no text fails; in advanced mode "ab"
                // fails but no text passes.
                if (Model.DisplayAdvancedParams.Value == true && 
                    (Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ||
                    (Model.DisplayAdvancedParams.Value != true &&   
                    (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
                {
                    return false;
                }
            }
            // Reached when the check is turned off or the search text meets the rule for the
            // current mode.
            return true;
        }
        
    }
}
