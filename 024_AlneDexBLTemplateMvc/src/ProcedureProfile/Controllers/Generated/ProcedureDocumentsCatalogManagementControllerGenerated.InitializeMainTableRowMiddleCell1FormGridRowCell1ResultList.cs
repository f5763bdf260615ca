/*
 * Builds the result-list grid of the procedure documents catalog page, but only while its field is
 * still null, and keeps it in that field for later calls. The grid reads its rows from
 * Model.MatchingResult and hides while the custom search flag is set. When a result set exists,
 * the grid gets two paginators that post back to ResultListGoToPage, and the gradual-bind
 * paginator is made active. Two sortable headers send the current search state to
 * ResultListOrderBy and show the active sort direction. A row creator builds three cells per item
 * through the per-column element initializers.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.BusinessItems;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Composites;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MenuElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modal;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Names;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TableElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Text;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trace;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogManagementModel>
    {
        /// <summary>
        /// Lazy initializer: all work sits inside the null check, so a second call returns at once.
        /// It keeps the grid, paginators, sort arguments and CSS classes from the first call, even
        /// if the model has changed since. Every literal trigger argument and CSS class is computed
        /// from the model as it stood at that first call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Nothing here resets the field, so later calls never rebuild the grid.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // A single empty wrapper is shared by HelpText and Title below, so both render
                // empty.
                var emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                {
                    // The dotted key passed here and the Id below follow the same path of table,
                    // row and cell names. The header columns and row cells built later reuse this
                    // path as a prefix.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // ValueNode is a delegate, so Model.MatchingResult is read whenever the grid
                    // evaluates it, not when this line runs.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => { return Model.MatchingResult;};
                    // Visibility is also a delegate that negates the current custom search flag on
                    // every check, so the grid shows only while that flag is false. Each row built
                    // later gets this same wrapper.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return !Model.CustomSearchMode.Value.Value;});
                    // Links the grid to its enclosing cell element. If that cell field is still
                    // null at this point, the grid gets a null parent.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = emptyText;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = emptyText;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                }
                // Paging is set up only when a result set exists. With a null Value, the grid gets
                // no paginators, no active paginator and no change-style button.
                if (Model.MatchingResult.Value != null)
                {
                    // The numbered paginator takes the child node count and the has-more flag from
                    // the current result set. It posts back to ResultListGoToPage on this
                    // controller, with arguments from GetAllMvcViewArguments.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) { PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = AREA_NAME, ActionName = "ResultListGoToPage", ControllerName = "ProcedureDocumentsCatalogManagement", Arguments = GetAllMvcViewArguments() } });
                    // The gradual-bind paginator is built from the same count, flag and post-back
                    // target, so only the paging style differs between the two.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList){ PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = AREA_NAME, ActionName = "ResultListGoToPage", ControllerName = "ProcedureDocumentsCatalogManagement", Arguments = GetAllMvcViewArguments() } });
                    // Single() throws unless exactly one paginator in the list is of the
                    // gradual-bind type. The one added just above is that paginator.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.OfType<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid>().Single();
                    // The change-paging-style link must be initialized here, before the next line
                    // reads its field. Otherwise the grid would get whatever that field held
                    // before.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The grid uses the link built just above as its paging style toggle.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Header 0, Catalog Version, is 20% wide. Its order button calls ResultListOrderBy
                // over Ajax with columnId CatalogVersionCol. It also passes literal copies of the
                // current search text, page number, index range, paging style, advanced-params
                // flag, order parameter, search-executed flag, catalog version and create-date
                // range. The casts of SearchCriteria.Value require it to be of the indexed search
                // query parameters type; any other type throws InvalidCastException. Later lines
                // reach this button through HeaderColumns[0] and OnClick[0], so it must stay
                // first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogVersionCol", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Catalog Version"), DisplayOrderBy = true, OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton() { Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;"), OnClick = { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ProcedureDocumentsCatalogManagement", ActionName = "ResultListOrderBy", UseAjax = true, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "CatalogVersionCol" } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "AllWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase)Model.SearchCriteria.Value).AllWords2Search } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "PageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = Model.PageNumber } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "StartIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "EndIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "CurrentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "OrderParam", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "SearchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "CatalogVersion", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogVersion } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "CreateDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "CreateDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo } }) } } }, Width = new System.Web.UI.WebControls.Unit("20%") });
                // Header 1, Create Date, is built the same way with columnId CreateDateCol and no
                // width. Later lines reach it through HeaderColumns[1], so it must stay second.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Date"), DisplayOrderBy = true, OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton() { Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;"), OnClick = { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ProcedureDocumentsCatalogManagement", ActionName = "ResultListOrderBy", UseAjax = true, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "CreateDateCol" } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "AllWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase)Model.SearchCriteria.Value).AllWords2Search } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "PageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = Model.PageNumber } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "StartIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "EndIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "CurrentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "OrderParam", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "SearchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "CatalogVersion", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogVersion } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "CreateDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "CreateDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo } }) } } } });
                // Header 2 belongs to the detail column: null key, empty text, no ordering and 1%
                // wide. It matches the detail cell built in each row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("1%") });
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewActionBaseTrigger)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.OnClick[0]).Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "CatalogVersion" + SwapSortOrder(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value) } });
                // The line above appends a sort argument to the first trigger of header 0's button
                // after the trigger was built: "CatalogVersion" followed by SwapSortOrder of the
                // current order parameter. The CSS class then marks the direction. Catalog version
                // ascending gives OrderByButtonASC, descending gives OrderByButtonDESC, and any
                // other order, such as a create-date sort, leaves the neutral OrderByButton.
                if (((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract.CatalogVersionAscending)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract.CatalogVersionDescending)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.CssClass = "OrderByButton";
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewActionBaseTrigger)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.OnClick[0]).Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "CreateDate" + SwapSortOrder(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value) } });
                // Same pattern for header 1, with a "CreateDate" sort argument. Example: with
                // OrderParam CreateDateDescending, header 0 falls to OrderByButton and header 1
                // gets OrderByButtonDESC.
                if (((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract.CreateDateAscending)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract.CreateDateDescending)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = "OrderByButton";
                }
                // This lambda does not run now. It runs during row building, once for each item,
                // with the row index and the item. It reads the grid field and calls the cell
                // initializers at that later time.
                var rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                {
                    var controller = this;
                    var row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) { Controller = this};
                    // Rows share the grid's visibility wrapper, so they hide together with the
                    // grid when the custom search flag is set.
                    row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    {
                        // Cells are added in the same order as the header columns. Each HeaderId
                        // equals the Id of its header, which ties every cell to its header. The
                        // 20% width repeats the header's width.
                        var catalogVersionColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                        catalogVersionColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCatalogVersionCol";
                        catalogVersionColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogVersionCol";
                        catalogVersionColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                        row.Columns.Add(catalogVersionColumn);
                        // The cell content comes from a per-column initializer that receives the
                        // column, the current item and the row index. Its result is added to this
                        // column's elements.
                        var catalogVersionElement = controller.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogVersionColMatchingResultCatalogVersionElement(catalogVersionColumn, item, rowIdxResultList);
                        catalogVersionColumn.Elements.Add(catalogVersionElement);
                    }
                    {
                        var createDateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                        createDateColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCreateDateCol";
                        createDateColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol";
                        // Like its header, the create-date cell sets no width.
                        row.Columns.Add(createDateColumn);
                        // The create-date element is built the same way, from the column, the item
                        // and the row index.
                        var createDateElement = controller.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(createDateColumn, item, rowIdxResultList);
                        createDateColumn.Elements.Add(createDateElement);
                    }
                    {
                        // The third cell's HeaderId points at the detail header that was added
                        // with a null key and no ordering.
                        var detailColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                        detailColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                        detailColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                        detailColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                        row.Columns.Add(detailColumn);
                        // The detail cell holds a link element built from the item and the row
                        // index, and it is 1% wide like its header.
                        var detailLink = controller.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(detailColumn, item, rowIdxResultList);
                        detailColumn.Elements.Add(detailLink);
                    }
                    // The finished row with its three cells goes back to the grid's row building.
                    return row;
                });
                // The rows creator is given the MatchingResult node itself together with the
                // per-item creator above. Rows therefore come from whatever that node holds when
                // rows are built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryResultSetModel>(Model.MatchingResult, rowCreator);
                // Only an existing, enabled result node gets a node identifier. The identifier's
                // name is the same string as the grid's Id.
                if (Model.MatchingResult != null && (Model.MatchingResult).IsEnabled)
                {
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResult);
                    nodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    (Model.MatchingResult).NodeId = nodeIdentifier;
                }
            }
        }
    }
}
