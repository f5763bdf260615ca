/*
 * Copies an init response into the model's value and original-value pairs, builds the init request
 * from the current perspective, user and search parameters, pushes the model's paging state onto
 * the two result grids, and clears or re-renders the title elements. FillModel skips any response
 * part that is null or empty, so earlier model values survive, and it always ends with
 * OnAfterFillModel. SetGridState and SetCustomSearchGridState read CurrentPagingStyle and
 * PageNumber, which FillModel sets, so the grids only reflect a response once the model has been
 * filled. RenderTitleFields writes straight to the HTTP response output rather than returning
 * markup.
 */
using System;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc.Ajax;
using AlneDex.AlriTo.Mvc.Financial.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Components.Item;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Components.Panel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Components.Tab;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlneDex.AlriTo.Services.Contracts.Financial;
using Fenlalio.CommonLibrary.MvcBase.Common.Utility;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Reporting.ReportModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common.FileTransfer.DataContract;
using Fenlalio.CommonLibrary.Services.Contracts.Common.MailIntegration;
using AlneDex.Services.Marketplace.Contracts.Common.Notifications;
using AlneDex.Services.Marketplace.Contracts.Common.Reporting;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Templates;
using AlneDex.Services.Marketplace.Contracts.Tendering.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Utility;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Components.Familytree;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationModel>
    {



        #region Overrides

        /// <summary>
        /// Fills the model from the response message.
        /// </summary>
        /// <param name="resp">The response message.</param>
        protected virtual void FillModel(InitSalesContractIntegrationModelResponseMessage resp)
        {
            //MatchingResult
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // MatchingResult is replaced only when the response holds at least one item; a
                // null or empty list leaves the current model value as it was. The adapter
                // receives both the existing value and the response data.
                this.Model.MatchingResult.Value = TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is set to the value just stored, so right after filling both hold
                // the same thing; every block below follows this pairing.
                this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
            }
            //SearchCriteria
            if (resp.SearchCriteria != null)
            {
                // SearchCriteria is checked only for null, not for emptiness, so any non-null
                // criteria object overwrites the model.
                this.Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
                this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
            }
            //DisplayAdvancedParams
            if (resp.DisplayAdvancedParams.HasValue)
            {
                // Nullable fields are copied only when HasValue is true; a null in the response
                // keeps the previous model value rather than clearing it.
                this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
            }
            //SearchExecuted
            if (resp.SearchExecuted.HasValue)
            {
                this.Model.SearchExecuted.Value = resp.SearchExecuted;
                this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
            }
            //PageNumber
            if (resp.PageNumber.HasValue)
            {
                // PageNumber is later read by both grid-state methods to restore the current page.
                this.Model.PageNumber.Value = resp.PageNumber;
                this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
            }
            //StartIndex
            if (resp.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = resp.StartIndex;
                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }
            //EndIndex
            if (resp.EndIndex.HasValue)
            {
                this.Model.EndIndex.Value = resp.EndIndex;
                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }
            //CurrentPagingStyle
            if (resp.CurrentPagingStyle.HasValue)
            {
                // CurrentPagingStyle decides which paginator style the grid-state methods apply: 0
                // or 1 are mapped there, and other values change nothing.
                this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
            }
            //CustomSearchMode
            if (resp.CustomSearchMode.HasValue)
            {
                this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
            }
            //SelectedFolder
            if (resp.SelectedFolder != null)
            {
                // Folder data goes through CommonModelsAdapter, while search and matching data
                // above use TenderingModelsAdapter.
                this.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
                this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
            }
            //ExtraFolders
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                // As with MatchingResult, ExtraFolders needs at least one item before it replaces
                // the model value.
                this.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
                this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
            }
            //CustomQueryResult
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                // Custom query rows and columns are filled independently, so a response carrying
                // columns but no rows updates only the columns.
                this.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
            }
            //CustomQueryColumns
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                this.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
            }


            // Runs after every field block, even when the response supplied nothing and all blocks
            // were skipped.
            OnAfterFillModel();

        }

        /// <summary>
        /// Fills the InitModelRequestMessage with the data needed.
        /// </summary>
        /// <param name="req">The request message.</param>
        protected virtual void FillInitModelRequestMessage(InitSalesContractIntegrationModelRequestMessage req)
        {
            // A fresh parameters object is created on every call, replacing anything already on
            // the request, and is filled by FillQueryParameters further down.
            req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractIntegrationSearchQueryParametersDataContract();
            // The perspective enum is sent as its name string.
            req.PerpectiveName = this.Model.CurrentPerspective.ToString();
            req.LoggedUserCode = this.CurrentUserContext.UserCode;
            req.ControllerScreenCode = this.ScreenCode;
            // Must follow the creation of InitialSearchParameters, since it fills that object
            // rather than creating one.
            FillQueryParameters(req.InitialSearchParameters);

            // Only the Index init action sets ControllerInitActionName; any other init action
            // leaves it unset on the request.
            if (this.Model.InitAction == SalesContractIntegrationInitActionEnum.Index)
            {
                req.ControllerInitActionName = SalesContractIntegrationInitActionEnum.Index.ToString();
            }

        }

        /// <summary>
        /// Applies the paging state kept in the model to the result grid.
        /// </summary>
        public virtual void SetGridState()
        {
            // Style 0 maps to Prev_Next_RPP and style 1 to Prev_Num_Next_RPP; a null or any other
            // value leaves the grid's current style untouched.
            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value.HasValue)
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Prev_Next_RPP);
            else if (this.Model.CurrentPagingStyle.Value == 1 && this.Model.CurrentPagingStyle.Value.HasValue)
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Prev_Num_Next_RPP);

            // The page is restored only when the model has a page number and the grid has an
            // active paginator; otherwise neither page nor page size is changed.
            if (this.Model.PageNumber.Value.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // Page size comes from the DefaultGridPageSize app setting on each call; int.Parse
                // throws if the setting is missing or not a number. For example, PageNumber 3 with
                // the setting "20" puts the grid on page 3 with 20 rows per page.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // In the LastModified perspective sorting is turned off on every header column, so
            // users cannot reorder that view.
            if (this.Model.CurrentPerspective == SalesContractIntegrationPerspectiveEnum.LastModified)
            {
                foreach (var column in this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    column.DisplayOrderBy = false;
                }
            }
        }

        /// <summary>
        /// Applies the paging state kept in the model to the custom search result grid.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            // Same style mapping as SetGridState, applied to the custom query grid; unlike
            // SetGridState, this method never changes column sorting.
            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value.HasValue)
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Prev_Next_RPP);
            else if (this.Model.CurrentPagingStyle.Value == 1 && this.Model.CurrentPagingStyle.Value.HasValue)
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Prev_Num_Next_RPP);

            if (this.Model.PageNumber.Value.HasValue && this._grdCustomQueryResultGrid.ActivePaginator != null)
            {
                this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // Reads the same DefaultGridPageSize setting, so both grids share one page size
                // and the same parse failure.
                this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>Cleans up the title fields.</summary>
        public virtual void CleanUpTitleFields()
        {
            // Each of the four title spans gets a new StringValueWrapper, replacing whatever text
            // it held before.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }

        /// <summary>Renders the title fields independenly. So that it can be re-rendered when an advanced search is "turned" on or off.</summary>
        public virtual void RenderTitleFields()
        {
            // The writer wraps the response's output, so rendering goes directly into the response
            // body at the point this method is called.
            using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The title row is rendered before the search-friendly text, so they appear in the
                // response in this order.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(output);

                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(output);
            }
        }

        #endregion
        #region Common Controls









        #endregion
    }
}
