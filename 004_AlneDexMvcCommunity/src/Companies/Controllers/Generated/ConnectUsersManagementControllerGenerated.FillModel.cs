/*
 * Moves data between the controller's model, the service init messages and the view elements of a
 * user-connection management screen. FillModel copies an init response into the model, and
 * FillInitModelRequestMessage builds the matching request from the model and the current user
 * context. SetGridState and SetCustomSearchGridState then push the model's paging style and page
 * number onto the result grid or the custom query grid. CleanUpTitleFields resets the title spans,
 * and RenderTitleFields writes the title cell and the search text straight into the HTTP response.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.ExceptionsHandling;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    
    
    public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.ConnectUsersManagementModel>
    {
        /// <summary>
        /// Each response field overwrites the model only when it carries data, so an absent field
        /// leaves the model's current value in place. Each assigned property gets its OriginalValue
        /// set to the same value, so after filling, the model holds no pending changes against the
        /// response. OnAfterFillModel runs last, once every property has been applied.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Companies.InitConnectUsersManagementModelResponseMessage resp)
        {
            // Collections must be both non-null and non-empty; an empty list from the service is
            // ignored rather than clearing the model's existing list.
            if (((resp.MatchingResult != null) 
                        && (resp.MatchingResult.Count > 0)))
            {
                // The current model value is passed to the adapter together with the response
                // data, and the adapter's return value becomes the new model value.
                Model.MatchingResult.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if ((resp.SearchCriteria != null))
            {
                Model.SearchCriteria.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // Scalar fields are assigned directly with no conversion; only a null value skips the
            // assignment.
            if ((resp.DisplayAdvancedParams != null))
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if ((resp.SearchExecuted != null))
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            if ((resp.PageNumber != null))
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if ((resp.StartIndex != null))
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if ((resp.EndIndex != null))
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if ((resp.CurrentPagingStyle != null))
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if ((resp.CustomSearchMode != null))
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            if ((resp.SelectedFolder != null))
            {
                // Folder data goes through the common adapter rather than the companies adapter
                // used for the matching result and search criteria.
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (((resp.ExtraFolders != null) 
                        && (resp.ExtraFolders.Count > 0)))
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if (((resp.CustomQueryResult != null) 
                        && (resp.CustomQueryResult.Count > 0)))
            {
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (((resp.CustomQueryColumns != null) 
                        && (resp.CustomQueryColumns.Count > 0)))
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Builds the init request from the model and from the logged-in user's context.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Companies.InitConnectUsersManagementModelRequestMessage req)
        {
            // A new query parameters object is created on every call, and it must exist before
            // FillQueryParameters fills it on the next lines.
            req.InitialSearchParameters = new AlneDex.Services.Community.Contracts.Companies.GetCompanyNameByResourcesQueryParametersDataContract();
            // The perspective is sent by its ToString name, not by a numeric value.
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // Only the Index init action sets ControllerInitActionName; for any other init action,
            // the field is left unset.
            if ((Model.InitAction == AlneDex.Mvc.Community.Companies.Models.ConnectUsersManagementInitActionEnum.Index))
            {
                req.ControllerInitActionName = AlneDex.Mvc.Community.Companies.Models.ConnectUsersManagementInitActionEnum.Index.ToString();
            }
        }
        
        /// <summary>
        /// Applies the model's paging state to the main result grid.
        /// </summary>
        public virtual void SetGridState()
        {
            // Paging style 0 selects Previous and 1 selects NextPrevious. A null style or any
            // other number leaves the grid's current style unchanged.
            if (((Model.CurrentPagingStyle.Value == 0) 
                        && Model.CurrentPagingStyle.Value.HasValue))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Previous);
            }
            else
            {
                if (((Model.CurrentPagingStyle.Value == 1) 
                            && Model.CurrentPagingStyle.Value.HasValue))
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NextPrevious);
                }
            }
            // Runs after the style call, and only when both a page number and an active paginator
            // exist. For example, style 1 with page 3 gives a NextPrevious grid on page 3 with 10
            // rows.
            if (((Model.PageNumber.Value != null) 
                        && (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // Page size is fixed at 10 here and does not come from the model.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = 10;
            }
        }
        
        /// <summary>
        /// Same mapping as SetGridState, applied to the custom query result grid instead of the
        /// main result grid.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if (((Model.CurrentPagingStyle.Value == 0) 
                        && Model.CurrentPagingStyle.Value.HasValue))
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Previous);
            }
            else
            {
                if (((Model.CurrentPagingStyle.Value == 1) 
                            && Model.CurrentPagingStyle.Value.HasValue))
                {
                    _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NextPrevious);
                }
            }
            // The page number comes from the same model property used for the main grid, so both
            // grids share one page value.
            if (((Model.PageNumber.Value != null) 
                        && (_grdCustomQueryResultGrid.ActivePaginator != null)))
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // Page size is fixed at 10, matching the main grid.
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = 10;
            }
        }
        
        /// <summary>
        /// Replaces the Text of the four title spans with fresh StringValueWrapper instances,
        /// discarding whatever text they held before.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        
        /// <summary>
        /// Renders directly into the response output instead of returning a view result.
        /// </summary>
        public virtual void RenderTitleFields()
        {
            // The HtmlTextWriter wraps Response.Output, so the markup goes straight into the
            // response body, and the using block disposes the writer when rendering ends.
            using (System.Web.UI.HtmlTextWriter context = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The title cell is written first and the search friendly text second, and the
                // output keeps that order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(context);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(context);
            }
        }
    }
}
