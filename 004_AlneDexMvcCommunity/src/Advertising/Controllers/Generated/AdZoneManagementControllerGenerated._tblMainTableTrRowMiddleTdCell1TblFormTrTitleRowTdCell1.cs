/*
 * Moves screen state between the advertising zone management model and its service messages, and
 * drives the title row and the two result grids. FillInitModelRequestMessage builds the init
 * request from the current model, user context and screen code. FillModel copies the service's
 * response back into the model and then calls OnAfterFillModel. SetGridState and
 * SetCustomSearchGridState read the paging style and page number that FillModel stored, so they
 * give the intended result only after the model is filled. CleanUpTitleFields and
 * RenderTitleFields both act on the title-row spans, and rendering writes straight to the HTTP
 * response.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using System.Web.UI;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Security;
    using Fenlalio.CommonLibrary.Common.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using AlneDex.Services.Community.Contracts.Advertising;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Services.Community.Contracts;

    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
    {
        /// <summary>
        /// Title cell that RenderTitleFields writes out; the four spans below sit in it and are
        /// reset by CleanUpTitleFields.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        /// <summary>
        /// Row that RenderTitleFields writes right after the title cell.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        /// <summary>
        /// Main result grid, whose paging and column ordering SetGridState sets.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        /// <summary>
        /// Grid for custom query results, whose paging SetCustomSearchGridState sets.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;

        public override string ScreenCode
        {
            get
            {
                // Also sent to the service as ControllerScreenCode in the init request.
                return "010000000_AdZoneManagement";
            }
        }

        /// <summary>
        /// A model field is overwritten only when the response carries a value for it; a null
        /// field, or an empty list, leaves the model's current value in place. Each copied field
        /// gets the same object in Value and OriginalValue, so just after filling the two match for
        /// every field that changed. The adapters' Transform receives the existing model value
        /// along with the response data.
        /// </summary>
        protected virtual void FillModel(InitAdZoneManagementModelResponseMessage resp)
        {
            // An empty MatchingResult counts as absent, so a previous result list is kept rather
            // than cleared; the same holds for ExtraFolders, CustomQueryResult and
            // CustomQueryColumns below.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                this.Model.MatchingResult.Value = global::AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
                this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                this.Model.SearchCriteria.Value = global::AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
                this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
            }
            if (resp.DisplayAdvancedParams != null)
            {
                this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted != null)
            {
                this.Model.SearchExecuted.Value = resp.SearchExecuted;
                this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
            }
            if (resp.PageNumber != null)
            {
                this.Model.PageNumber.Value = resp.PageNumber;
                this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
            }
            if (resp.StartIndex != null)
            {
                this.Model.StartIndex.Value = resp.StartIndex;
                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }
            if (resp.EndIndex != null)
            {
                this.Model.EndIndex.Value = resp.EndIndex;
                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null)
            {
                this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
            }
            if (resp.SelectedFolder != null)
            {
                this.Model.SelectedFolder.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
                this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                this.Model.ExtraFolders.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
                this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                this.Model.CustomQueryResult.Value = global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                this.Model.CustomQueryColumns.Value = global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
            }
            // Runs once, after every field above has been copied, so an override sees the fully
            // filled model.
            this.OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitAdZoneManagementModelRequestMessage req)
        {
            // A fresh parameters object is created on each call and then filled from the current
            // model by FillQueryParameters.
            req.InitialSearchParameters = new AdZoneSearchQueryParametersDataContract();
            req.PerpectiveName = this.Model.CurrentPerspective.ToString();
            req.LoggedUserCode = this.CurrentUserContext.UserCode;
            req.ControllerScreenCode = this.ScreenCode;
            this.FillQueryParameters(req.InitialSearchParameters);
            // ControllerInitActionName is set only for the Index init action; for any other action
            // this method leaves the request's value untouched.
            if ((this.Model.InitAction == global::AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementInitActionEnum.Index))
            {
                req.ControllerInitActionName = global::AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementInitActionEnum.Index.ToString();
            }
        }

        public virtual void SetGridState()
        {
            // A paging style of 0 selects page numbers and 1 selects the navigator; null or any
            // other value leaves the grid's current style. The HasValue test stops a null style
            // from being read as 0 by GetValueOrDefault.
            if ((this.Model.CurrentPagingStyle.Value.GetValueOrDefault() == 0 && this.Model.CurrentPagingStyle.Value.HasValue))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PageNumbers);
            }
            else if ((this.Model.CurrentPagingStyle.Value.GetValueOrDefault() == 1 && this.Model.CurrentPagingStyle.Value.HasValue))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Navigator);
            }
            // Page and size are applied only when a page number is stored and the grid has an
            // active paginator. The size comes from the DefaultGridPageSize app setting, so a
            // missing or non-numeric setting makes int.Parse throw here.
            if ((this.Model.PageNumber.Value != null)
                && (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // In the LastModified perspective, ordering is switched off on every header column of
            // the main grid.
            if ((this.Model.CurrentPerspective == global::AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementPerspectiveEnum.LastModified))
            {
                foreach (var element in this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    element.DisplayOrderBy = false;
                }
            }
        }

        /// <summary>
        /// Same paging logic as SetGridState, but for the custom query grid and with no
        /// perspective-based column change.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if ((this.Model.CurrentPagingStyle.Value.GetValueOrDefault() == 0 && this.Model.CurrentPagingStyle.Value.HasValue))
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PageNumbers);
            }
            else if ((this.Model.CurrentPagingStyle.Value.GetValueOrDefault() == 1 && this.Model.CurrentPagingStyle.Value.HasValue))
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Navigator);
            }
            if ((this.Model.PageNumber.Value != null)
                && (this._grdCustomQueryResultGrid.ActivePaginator != null))
            {
                this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Each of the four title spans gets a new StringValueWrapper, replacing any text set
        /// earlier.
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
            // The writer wraps the response's output writer directly, so the markup goes into the
            // response stream in call order and the writer is disposed when the block ends.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The title cell is written first and the friendly-text row second, so that is
                // their order in the output.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
    }
}
