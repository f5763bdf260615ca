/*
 * Part of an abstract MVC controller for a company type profile management screen, covering the
 * screen code, the init request and response, grid state and title rendering.
 * FillInitModelRequestMessage builds the init request from the model's perspective, the current
 * user and the query parameters. FillModel copies the matching service response into the model's
 * Value and OriginalValue pairs and then calls OnAfterFillModel. SetGridState and
 * SetCustomSearchGridState read the CurrentPagingStyle and PageNumber values that FillModel
 * writes, so they give the intended state only after filling. CleanUpTitleFields resets the title
 * spans, and RenderTitleFields writes the title row and the search text straight to the HTTP
 * response.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Primitive;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Primitive;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Paging;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcBase.Images;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Security.STS;
using System.Security.Principal;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Declaration of the CompanyTypeProfileManagementController.
    /// 
    /// This code has been automatically generated. Manual changes to this file may cause unexpected behavior in your application.
    /// Manual changes to this file will be overwritten if the code is regenerated.
    /// </summary>
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {
        /// <summary>
        /// Gives the screen code of the current screen.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // The screen code is the base code with the query scope code appended;
                // FillInitModelRequestMessage sends base.ScreenCode instead, so the service
                // receives the code without this suffix.
                return base.ScreenCode + AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileManagementConstants.QueryScopeCode;
            }
        }
        /// <summary>
        /// Fills model information.
        /// </summary>
        /// <param name="resp">Response received from service / controller <see cref="InitCompanyTypeProfileManagementModelResponseMessage"/>.</param>
        protected virtual void FillModel(InitCompanyTypeProfileManagementModelResponseMessage resp)
        {
            // Collections are copied only when they are non-null and hold at least one item, so an
            // empty list in the response keeps whatever the model already held. Transform receives
            // the current model value as well as the response data.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // Value and OriginalValue get the same transformed result, so after filling both
                // hold what the service returned.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }

            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }

            // Single values are copied only when the response value is non-null; a null leaves the
            // model's earlier value in place.
            if (resp.DisplayAdvancedParams != null)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }

            if (resp.SearchExecuted != null)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }

            if (resp.PageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }

            if (resp.StartIndex != null)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }

            if (resp.EndIndex != null)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }

            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }

            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }

            // SelectedFolder is a single object, so only a null check applies here, unlike the
            // collection fields below.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }

            if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }

            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }

            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }

            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            // The hook runs only after every field has been copied, so overrides see the fully
            // filled model.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills the initial data needed by the controller to load the screen.
        /// </summary>
        /// <param name="req">Request sent to service / controller <see cref="InitCompanyTypeProfileManagementModelRequestMessage"/>.</param>
        protected virtual void FillInitModelRequestMessage(InitCompanyTypeProfileManagementModelRequestMessage req)
        {
            // A new parameters contract is created on each call, and it must exist before
            // FillQueryParameters fills it below.
            req.InitialSearchParameters = new CompanyTypeProfileSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            // The user code comes from the current user context, not from the model.
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = base.ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // The init action name is set only for the Index action; for any other action it is
            // left unset on the request.
            if (Model.InitAction == CompanyTypeProfileManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = CompanyTypeProfileManagementInitActionEnum.Index.ToString();
            }
        }

        /// <summary>
        /// Sets the desired state of the Grid.
        /// </summary>
        public virtual void SetGridState()
        {
            // A paging style of 0 selects PaginatorStyleType1 and 1 selects PaginatorStyleType2. A
            // null or any other value, for example 2, leaves the grid's current style as it is.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PaginatorStyleType1);
            }
            else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PaginatorStyleType2);
            }

            // The page is applied only when the grid has an active paginator after the style step.
            // For example, PageNumber 3 sets CurrentPage to 3.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size is read from the DefaultGridPageSize app setting on each call.
                // Int32.Parse throws if the setting is missing or not a whole number.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            // In the LastModified perspective, ordering is turned off for every header column, so
            // the result list cannot be re-sorted by column.
            if (Model.CurrentPerspective == CompanyTypeProfileManagementPerspectiveEnum.LastModified)
            {
                foreach (var header in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    header.DisplayOrderBy = false;
                }
            }
        }

    /// <summary>
    /// Sets the desired state of the Custom Search Grid.
    /// </summary>
    public virtual void SetCustomSearchGridState()
    {
        // This uses the same paging-style mapping as SetGridState but applies it to the custom
        // query result grid. It has no perspective-based header handling.
        if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
        {
            _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PaginatorStyleType1);
        }
        else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
        {
            _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PaginatorStyleType2);
        }

        if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
        {
            _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            // This reads the same DefaultGridPageSize setting as the main grid, so both grids
            // share one page size, and it fails the same way if the setting is missing or invalid.
            _grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }
    }

        /// <summary>
        /// Cleans up the title fields.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            // Each of the four title spans gets a new StringValueWrapper instance in place of its
            // text, clearing it before the titles are set again.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        
        /// <summary>
        /// Renders the title fields.
        /// </summary>
        public virtual void RenderTitleFields()
        {
            // The writer wraps the response output directly, so the markup is written into the
            // current response and not returned to the caller.
            using (var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The title row is rendered before the search friendly text, and that is the order
                // they appear in the output.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
    }
}
