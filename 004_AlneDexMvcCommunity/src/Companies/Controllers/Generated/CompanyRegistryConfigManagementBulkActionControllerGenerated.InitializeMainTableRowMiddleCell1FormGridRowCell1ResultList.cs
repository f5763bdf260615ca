/*
 * Builds the bulk-action page's result grid, which allows several rows to be selected, and stores
 * it in a field of the partial controller class. The build runs only while that field is null. The
 * grid gets its rows from Model.MatchingResult in two ways: a lambda that reads the model later,
 * and a row-creator callback that runs when rows are produced. When a result set exists, two
 * paginators that post to ResultListGoToPage are attached, and the gradual one is made active.
 * Four of the seven header columns get an Ajax sort button. Each button's trigger carries a
 * snapshot of the search criteria, the grid selection and a computed sort argument, and the
 * button's CSS class follows the current order. Last, the result node is tagged with the grid's id
 * when it is enabled.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // This null test is the whole guard. The field is set partway through the build below,
            // and nothing here clears it, so a second call in the same controller instance does
            // nothing. Before that test, base.Model, Model.MatchingResult and
            // Model.SearchCriteria.Value with its OrderParam must all be non-null. They are
            // dereferenced without checks, and only the final block tests MatchingResult against
            // null.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // One empty wrapper instance is given to both HelpText and Title, so the two show
                // the same text. Giving them different text needs two separate wrappers.
                StringValueWrapper helpTextExpression = new StringValueWrapper("");
                // The dotted constructor string and the underscore Id below both describe where
                // the grid sits in the page layout. The same underscore Id is passed to GetId in
                // every sort trigger's selection argument and is used as the node identifier name
                // at the end. If it is renamed, all of these must change together.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid gridResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                gridResultList.Controller = this;
                gridResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is a lambda, so Model.MatchingResult is read each time the grid asks
                // for its value. It is not captured now, so a result node that replaces the
                // model's one later is still what the grid sees.
                gridResultList.ValueNode = () =>
                {
                    return base.Model.MatchingResult;
                };
                // Copies the parent cell field as it is at this moment. If that cell has not been
                // initialized yet, the grid's parent is null, and initializing the cell later does
                // not update this link.
                gridResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                gridResultList.HelpText = helpTextExpression;
                gridResultList.Title = helpTextExpression;
                gridResultList.TableCssClass = "FenlalioGrid";
                // Selection and multi-selection are both switched on here. Every sort trigger's
                // selection argument below repeats MultiSelection = true for this grid, so the two
                // settings have to be changed together.
                gridResultList.IsSelectable = true;
                gridResultList.IsMultiSelection = true;
                // The field is set before the paginators are built because their constructors
                // receive it as the owning grid. All later lines reach the grid through this field
                // rather than through the local variable.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = gridResultList;
                // Paginators are attached only when a result set exists. With no result value the
                // grid has no paginators, no active paginator and no paging-style button. The
                // columns, sort buttons and row creator below are still built in that case.
                if ((base.Model.MatchingResult.Value != null))
                {
                    // The numbered paginator is built from the result's child-node count and its
                    // flag for more child nodes. Its trigger posts to this controller's
                    // ResultListGoToPage action inside AREA_NAME.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid paginatorGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGrid.PostBackTrigger.ControllerName = "CompanyRegistryConfigManagementBulkAction";
                    // GetAllMvcViewArguments is called once for each paginator. Each trigger
                    // therefore gets its own argument collection, built from the model state at
                    // this point.
                    paginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid);
                    // The second paginator uses the same count, the same flag and the same grid,
                    // and posts to the same action. Both paginators stay in Paginators, but this
                    // one is made active below, so gradual binding is the paging style the grid
                    // starts with.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid gradualBindPaginatorGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    gradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    gradualBindPaginatorGrid.PostBackTrigger.ControllerName = "CompanyRegistryConfigManagementBulkAction";
                    gradualBindPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualBindPaginatorGrid);
                    // The active paginator must be one already added to Paginators. Both additions
                    // come before this line.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualBindPaginatorGrid;
                    // This call must initialize the paging-style link before the next line reads
                    // its field. If the two lines were swapped, the grid would get whatever the
                    // field held before, possibly null.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Header columns are added in display order: check, ID, state, portal, creation
                // date, modification date and detail. Each row built by the callback below adds
                // its cells in the same order, with HeaderId values equal to these header Ids.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn checkHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                // The check column's header has empty text and no sorting. Its cells hold each
                // row's checkbox and hidden value.
                checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumn.DisplayOrderBy = false;
                // Header widths add up to 5 + 10 + 30 + 20 + 20 + 1 = 86 percent. The portal
                // column gets no width, so the remaining 14 percent is not assigned here.
                checkHeaderColumn.Width = new Unit("5%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(checkHeaderColumn);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn idColHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIdCol");
                idColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIdCol";
                idColHeaderColumn.Text = new StringValueWrapper("ID Reference");
                // A header is sortable when DisplayOrderBy is true and it has an OrderByButton.
                // The button's text is a non-breaking-space entity, so it has no visible label,
                // and the CSS class chosen further down decides how it looks.
                idColHeaderColumn.DisplayOrderBy = true;
                idColHeaderColumn.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
                idColHeaderColumn.OrderByButton.Controller = this;
                idColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Clicking the button calls this controller's ResultListOrderBy action through
                // Ajax. All four sortable columns share this action and differ only in their
                // column literal, their sort argument and their width.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger triggerResultListOrderByIdCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                triggerResultListOrderByIdCol.AreaName = AREA_NAME;
                triggerResultListOrderByIdCol.ControllerName = "CompanyRegistryConfigManagementBulkAction";
                triggerResultListOrderByIdCol.ActionName = "ResultListOrderBy";
                triggerResultListOrderByIdCol.UseAjax = true;
                // The array has nineteen slots, and indexes 0 through 18 are filled explicitly. To
                // add an argument, raise the size and fill the new slot, or the array handed to
                // the collection keeps a null entry.
                MVCViewArgument[] arguments0 = new MVCViewArgument[19];
                arguments0[0] = new MVCViewArgument();
                arguments0[0].Name = "columnId";
                // Index 0 holds the column literal, here IdCol. The other three triggers differ
                // from this array only at this index.
                arguments0[0].Value = new MVCViewLiteralArgumentValue { Value = "IdCol" };
                arguments0[1] = new MVCViewArgument();
                arguments0[1].Name = "AllWords2Search";
                // Each literal holds the value read from the model while this method runs. The
                // trigger sends the search state that held when the grid was built.
                arguments0[1].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.AllWords2Search };
                arguments0[2] = new MVCViewArgument();
                arguments0[2].Name = "PageNumber";
                // PageNumber, CurrentPagingStyle, DisplayAdvancedParams, SearchExecuted,
                // PortalCodeText and Perspective come from the model itself. The remaining
                // criteria come from SearchCriteria.Value, which throws here if that value is
                // null.
                arguments0[2].Value = new MVCViewLiteralArgumentValue { Value = base.Model.PageNumber };
                arguments0[3] = new MVCViewArgument();
                arguments0[3].Name = "StartIdx";
                arguments0[3].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.StartIdx };
                arguments0[4] = new MVCViewArgument();
                arguments0[4].Name = "EndIdx";
                arguments0[4].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.EndIdx };
                arguments0[5] = new MVCViewArgument();
                arguments0[5].Name = "CurrentPagingStyle";
                arguments0[5].Value = new MVCViewLiteralArgumentValue { Value = base.Model.CurrentPagingStyle };
                arguments0[6] = new MVCViewArgument();
                arguments0[6].Name = "DisplayAdvancedParams";
                arguments0[6].Value = new MVCViewLiteralArgumentValue { Value = base.Model.DisplayAdvancedParams };
                arguments0[7] = new MVCViewArgument();
                arguments0[7].Name = "OrderParam";
                // The current OrderParam goes out as it stands. The sort argument appended after
                // all columns are built carries an order derived from this same value.
                arguments0[7].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.OrderParam };
                arguments0[8] = new MVCViewArgument();
                arguments0[8].Name = "SearchExecuted";
                arguments0[8].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchExecuted };
                arguments0[9] = new MVCViewArgument();
                arguments0[9].Name = "Id";
                arguments0[9].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.Id };
                arguments0[10] = new MVCViewArgument();
                arguments0[10].Name = "PortalCode";
                arguments0[10].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.PortalCode };
                arguments0[11] = new MVCViewArgument();
                arguments0[11].Name = "PortalCodeText";
                arguments0[11].Value = new MVCViewLiteralArgumentValue { Value = base.Model.PortalCodeText };
                arguments0[12] = new MVCViewArgument();
                arguments0[12].Name = "State";
                arguments0[12].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.State };
                arguments0[13] = new MVCViewArgument();
                arguments0[13].Name = "CreateDateFrom";
                arguments0[13].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.CreateDateFrom };
                arguments0[14] = new MVCViewArgument();
                arguments0[14].Name = "CreateDateTo";
                arguments0[14].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.CreateDateTo };
                arguments0[15] = new MVCViewArgument();
                arguments0[15].Name = "VersionDateFrom";
                arguments0[15].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.VersionDateFrom };
                arguments0[16] = new MVCViewArgument();
                arguments0[16].Name = "VersionDateTo";
                arguments0[16].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.VersionDateTo };
                arguments0[17] = new MVCViewArgument();
                arguments0[17].Name = "Perspective";
                // The argument is named Perspective, but its value comes from
                // Model.CurrentPerspective.
                arguments0[17].Value = new MVCViewLiteralArgumentValue { Value = base.Model.CurrentPerspective };
                arguments0[18] = new MVCViewArgument();
                arguments0[18].Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection";
                // The last slot is a selection argument, not a literal. It points at the grid by
                // GetId of the same id string set on the grid, with MultiSelection true, so the
                // sort request carries that grid's selection rather than a fixed value.
                arguments0[18].Value = new MVCViewSelectionArgumentValue { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true };
                // The array is wrapped into a collection here, but the collection is still
                // extended later. A sort argument is appended to it once all columns exist, making
                // twenty entries.
                triggerResultListOrderByIdCol.Arguments = new MVCViewArgumentCollection(arguments0);
                idColHeaderColumn.OrderByButton.OnClick.Add(triggerResultListOrderByIdCol);
                // The 10 percent width must stay equal to the width each row sets on its ID cell.
                // Header and cell widths are assigned separately.
                idColHeaderColumn.Width = new Unit("10%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(idColHeaderColumn);
                // The state column follows the ID column's pattern. Only the column literal
                // StateCol, the 30 percent width and the sort prefix State differ.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn stateColHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                stateColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                stateColHeaderColumn.Text = new StringValueWrapper("Activation State");
                stateColHeaderColumn.DisplayOrderBy = true;
                stateColHeaderColumn.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
                stateColHeaderColumn.OrderByButton.Controller = this;
                stateColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger triggerResultListOrderByStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                triggerResultListOrderByStateCol.AreaName = AREA_NAME;
                triggerResultListOrderByStateCol.ControllerName = "CompanyRegistryConfigManagementBulkAction";
                triggerResultListOrderByStateCol.ActionName = "ResultListOrderBy";
                triggerResultListOrderByStateCol.UseAjax = true;
                // These are the same nineteen arguments as the ID trigger, in the same order and
                // from the same model values. Any change to the argument list has to be repeated
                // in all four arrays.
                MVCViewArgument[] arguments1 = new MVCViewArgument[19];
                arguments1[0] = new MVCViewArgument();
                arguments1[0].Name = "columnId";
                // StateCol is the only value in this array that differs from the ID trigger's
                // array.
                arguments1[0].Value = new MVCViewLiteralArgumentValue { Value = "StateCol" };
                arguments1[1] = new MVCViewArgument();
                arguments1[1].Name = "AllWords2Search";
                arguments1[1].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.AllWords2Search };
                arguments1[2] = new MVCViewArgument();
                arguments1[2].Name = "PageNumber";
                arguments1[2].Value = new MVCViewLiteralArgumentValue { Value = base.Model.PageNumber };
                arguments1[3] = new MVCViewArgument();
                arguments1[3].Name = "StartIdx";
                arguments1[3].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.StartIdx };
                arguments1[4] = new MVCViewArgument();
                arguments1[4].Name = "EndIdx";
                arguments1[4].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.EndIdx };
                arguments1[5] = new MVCViewArgument();
                arguments1[5].Name = "CurrentPagingStyle";
                arguments1[5].Value = new MVCViewLiteralArgumentValue { Value = base.Model.CurrentPagingStyle };
                arguments1[6] = new MVCViewArgument();
                arguments1[6].Name = "DisplayAdvancedParams";
                arguments1[6].Value = new MVCViewLiteralArgumentValue { Value = base.Model.DisplayAdvancedParams };
                arguments1[7] = new MVCViewArgument();
                arguments1[7].Name = "OrderParam";
                arguments1[7].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.OrderParam };
                arguments1[8] = new MVCViewArgument();
                arguments1[8].Name = "SearchExecuted";
                arguments1[8].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchExecuted };
                arguments1[9] = new MVCViewArgument();
                arguments1[9].Name = "Id";
                arguments1[9].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.Id };
                arguments1[10] = new MVCViewArgument();
                arguments1[10].Name = "PortalCode";
                arguments1[10].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.PortalCode };
                arguments1[11] = new MVCViewArgument();
                arguments1[11].Name = "PortalCodeText";
                arguments1[11].Value = new MVCViewLiteralArgumentValue { Value = base.Model.PortalCodeText };
                arguments1[12] = new MVCViewArgument();
                arguments1[12].Name = "State";
                arguments1[12].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.State };
                arguments1[13] = new MVCViewArgument();
                arguments1[13].Name = "CreateDateFrom";
                arguments1[13].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.CreateDateFrom };
                arguments1[14] = new MVCViewArgument();
                arguments1[14].Name = "CreateDateTo";
                arguments1[14].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.CreateDateTo };
                arguments1[15] = new MVCViewArgument();
                arguments1[15].Name = "VersionDateFrom";
                arguments1[15].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.VersionDateFrom };
                arguments1[16] = new MVCViewArgument();
                arguments1[16].Name = "VersionDateTo";
                arguments1[16].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.VersionDateTo };
                arguments1[17] = new MVCViewArgument();
                arguments1[17].Name = "Perspective";
                arguments1[17].Value = new MVCViewLiteralArgumentValue { Value = base.Model.CurrentPerspective };
                arguments1[18] = new MVCViewArgument();
                arguments1[18].Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection";
                // This selection argument points at the same grid id and multi-selection setting
                // as the ID trigger's.
                arguments1[18].Value = new MVCViewSelectionArgumentValue { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true };
                triggerResultListOrderByStateCol.Arguments = new MVCViewArgumentCollection(arguments1);
                stateColHeaderColumn.OrderByButton.OnClick.Add(triggerResultListOrderByStateCol);
                // The 30 percent width matches the state cell width set in each row.
                stateColHeaderColumn.Width = new Unit("30%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(stateColHeaderColumn);
                // The portal column has no OrderByButton and no trigger, so its header cannot be
                // clicked to sort. No CSS block for it appears below, and neither it nor its cell
                // sets a width.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn portalColHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPortalCol");
                portalColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPortalCol";
                portalColHeaderColumn.Text = new StringValueWrapper("Portal");
                portalColHeaderColumn.DisplayOrderBy = false;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(portalColHeaderColumn);
                // The creation date column follows the same sortable pattern, with a 20 percent
                // width and the sort prefix CreateDate.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn createDateColHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDate");
                createDateColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDate";
                createDateColHeaderColumn.Text = new StringValueWrapper("Creation Date");
                createDateColHeaderColumn.DisplayOrderBy = true;
                createDateColHeaderColumn.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
                createDateColHeaderColumn.OrderByButton.Controller = this;
                createDateColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger triggerResultListOrderByCreateDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                triggerResultListOrderByCreateDateCol.AreaName = AREA_NAME;
                triggerResultListOrderByCreateDateCol.ControllerName = "CompanyRegistryConfigManagementBulkAction";
                triggerResultListOrderByCreateDateCol.ActionName = "ResultListOrderBy";
                triggerResultListOrderByCreateDateCol.UseAjax = true;
                MVCViewArgument[] arguments2 = new MVCViewArgument[19];
                arguments2[0] = new MVCViewArgument();
                arguments2[0].Name = "columnId";
                // The column literal is CreateDate, without the Col suffix used by the ID and
                // state columns.
                arguments2[0].Value = new MVCViewLiteralArgumentValue { Value = "CreateDate" };
                arguments2[1] = new MVCViewArgument();
                arguments2[1].Name = "AllWords2Search";
                arguments2[1].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.AllWords2Search };
                arguments2[2] = new MVCViewArgument();
                arguments2[2].Name = "PageNumber";
                arguments2[2].Value = new MVCViewLiteralArgumentValue { Value = base.Model.PageNumber };
                arguments2[3] = new MVCViewArgument();
                arguments2[3].Name = "StartIdx";
                arguments2[3].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.StartIdx };
                arguments2[4] = new MVCViewArgument();
                arguments2[4].Name = "EndIdx";
                arguments2[4].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.EndIdx };
                arguments2[5] = new MVCViewArgument();
                arguments2[5].Name = "CurrentPagingStyle";
                arguments2[5].Value = new MVCViewLiteralArgumentValue { Value = base.Model.CurrentPagingStyle };
                arguments2[6] = new MVCViewArgument();
                arguments2[6].Name = "DisplayAdvancedParams";
                arguments2[6].Value = new MVCViewLiteralArgumentValue { Value = base.Model.DisplayAdvancedParams };
                arguments2[7] = new MVCViewArgument();
                arguments2[7].Name = "OrderParam";
                arguments2[7].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.OrderParam };
                arguments2[8] = new MVCViewArgument();
                arguments2[8].Name = "SearchExecuted";
                arguments2[8].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchExecuted };
                arguments2[9] = new MVCViewArgument();
                arguments2[9].Name = "Id";
                arguments2[9].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.Id };
                arguments2[10] = new MVCViewArgument();
                arguments2[10].Name = "PortalCode";
                arguments2[10].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.PortalCode };
                arguments2[11] = new MVCViewArgument();
                arguments2[11].Name = "PortalCodeText";
                arguments2[11].Value = new MVCViewLiteralArgumentValue { Value = base.Model.PortalCodeText };
                arguments2[12] = new MVCViewArgument();
                arguments2[12].Name = "State";
                arguments2[12].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.State };
                arguments2[13] = new MVCViewArgument();
                arguments2[13].Name = "CreateDateFrom";
                arguments2[13].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.CreateDateFrom };
                arguments2[14] = new MVCViewArgument();
                arguments2[14].Name = "CreateDateTo";
                arguments2[14].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.CreateDateTo };
                arguments2[15] = new MVCViewArgument();
                arguments2[15].Name = "VersionDateFrom";
                arguments2[15].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.VersionDateFrom };
                arguments2[16] = new MVCViewArgument();
                arguments2[16].Name = "VersionDateTo";
                arguments2[16].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.VersionDateTo };
                arguments2[17] = new MVCViewArgument();
                arguments2[17].Name = "Perspective";
                arguments2[17].Value = new MVCViewLiteralArgumentValue { Value = base.Model.CurrentPerspective };
                arguments2[18] = new MVCViewArgument();
                arguments2[18].Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection";
                arguments2[18].Value = new MVCViewSelectionArgumentValue { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true };
                triggerResultListOrderByCreateDateCol.Arguments = new MVCViewArgumentCollection(arguments2);
                createDateColHeaderColumn.OrderByButton.OnClick.Add(triggerResultListOrderByCreateDateCol);
                createDateColHeaderColumn.Width = new Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(createDateColHeaderColumn);
                // The modification date column sorts like the others. Its literal and its sort
                // prefix are both VersionDate, and it takes 20 percent of the width.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn versionDateColHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDate");
                versionDateColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDate";
                versionDateColHeaderColumn.Text = new StringValueWrapper("Modification Date");
                versionDateColHeaderColumn.DisplayOrderBy = true;
                versionDateColHeaderColumn.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
                versionDateColHeaderColumn.OrderByButton.Controller = this;
                versionDateColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger triggerResultListOrderByVersionDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                triggerResultListOrderByVersionDateCol.AreaName = AREA_NAME;
                triggerResultListOrderByVersionDateCol.ControllerName = "CompanyRegistryConfigManagementBulkAction";
                triggerResultListOrderByVersionDateCol.ActionName = "ResultListOrderBy";
                triggerResultListOrderByVersionDateCol.UseAjax = true;
                MVCViewArgument[] arguments3 = new MVCViewArgument[19];
                arguments3[0] = new MVCViewArgument();
                arguments3[0].Name = "columnId";
                // VersionDate is the only value in this array that differs from the other three
                // triggers' arrays.
                arguments3[0].Value = new MVCViewLiteralArgumentValue { Value = "VersionDate" };
                arguments3[1] = new MVCViewArgument();
                arguments3[1].Name = "AllWords2Search";
                arguments3[1].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.AllWords2Search };
                arguments3[2] = new MVCViewArgument();
                arguments3[2].Name = "PageNumber";
                arguments3[2].Value = new MVCViewLiteralArgumentValue { Value = base.Model.PageNumber };
                arguments3[3] = new MVCViewArgument();
                arguments3[3].Name = "StartIdx";
                arguments3[3].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.StartIdx };
                arguments3[4] = new MVCViewArgument();
                arguments3[4].Name = "EndIdx";
                arguments3[4].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.EndIdx };
                arguments3[5] = new MVCViewArgument();
                arguments3[5].Name = "CurrentPagingStyle";
                arguments3[5].Value = new MVCViewLiteralArgumentValue { Value = base.Model.CurrentPagingStyle };
                arguments3[6] = new MVCViewArgument();
                arguments3[6].Name = "DisplayAdvancedParams";
                arguments3[6].Value = new MVCViewLiteralArgumentValue { Value = base.Model.DisplayAdvancedParams };
                arguments3[7] = new MVCViewArgument();
                arguments3[7].Name = "OrderParam";
                arguments3[7].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.OrderParam };
                arguments3[8] = new MVCViewArgument();
                arguments3[8].Name = "SearchExecuted";
                arguments3[8].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchExecuted };
                arguments3[9] = new MVCViewArgument();
                arguments3[9].Name = "Id";
                arguments3[9].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.Id };
                arguments3[10] = new MVCViewArgument();
                arguments3[10].Name = "PortalCode";
                arguments3[10].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.PortalCode };
                arguments3[11] = new MVCViewArgument();
                arguments3[11].Name = "PortalCodeText";
                arguments3[11].Value = new MVCViewLiteralArgumentValue { Value = base.Model.PortalCodeText };
                arguments3[12] = new MVCViewArgument();
                arguments3[12].Name = "State";
                arguments3[12].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.State };
                arguments3[13] = new MVCViewArgument();
                arguments3[13].Name = "CreateDateFrom";
                arguments3[13].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.CreateDateFrom };
                arguments3[14] = new MVCViewArgument();
                arguments3[14].Name = "CreateDateTo";
                arguments3[14].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.CreateDateTo };
                arguments3[15] = new MVCViewArgument();
                arguments3[15].Name = "VersionDateFrom";
                arguments3[15].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.VersionDateFrom };
                arguments3[16] = new MVCViewArgument();
                arguments3[16].Name = "VersionDateTo";
                arguments3[16].Value = new MVCViewLiteralArgumentValue { Value = base.Model.SearchCriteria.Value.VersionDateTo };
                arguments3[17] = new MVCViewArgument();
                arguments3[17].Name = "Perspective";
                arguments3[17].Value = new MVCViewLiteralArgumentValue { Value = base.Model.CurrentPerspective };
                arguments3[18] = new MVCViewArgument();
                arguments3[18].Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection";
                arguments3[18].Value = new MVCViewSelectionArgumentValue { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true };
                triggerResultListOrderByVersionDateCol.Arguments = new MVCViewArgumentCollection(arguments3);
                versionDateColHeaderColumn.OrderByButton.OnClick.Add(triggerResultListOrderByVersionDateCol);
                versionDateColHeaderColumn.Width = new Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(versionDateColHeaderColumn);
                // The detail header uses the parameterless constructor, has empty text and no sort
                // button, and takes 1 percent of the width. Each row places a link in the matching
                // cell.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn detailColHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn();
                detailColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                detailColHeaderColumn.Text = new StringValueWrapper("");
                detailColHeaderColumn.DisplayOrderBy = false;
                detailColHeaderColumn.Width = new Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(detailColHeaderColumn);
                // The ID trigger's collection is fetched back and extended, so the sort argument
                // lands after the nineteen built above. Its value joins the prefix Id to whatever
                // SwapSortOrder returns for the current OrderParam value. A null OrderParam value
                // is passed through unchanged.
                MVCViewArgumentCollection arguments = triggerResultListOrderByIdCol.Arguments;
                MVCViewArgument argument0 = new MVCViewArgument();
                argument0.Name = "sort";
                argument0.Value = new MVCViewLiteralArgumentValue { Value = "Id" + this.SwapSortOrder<CompanyRegistryConfigSearchOrderParamDataContract>(base.Model.SearchCriteria.Value.OrderParam.Value) };
                arguments.Add(argument0);
                // The current order is copied into a nullable local. The local is read again from
                // the model before each later comparison, so every block tests the same model
                // value.
                CompanyRegistryConfigSearchOrderParamDataContract? resultListOrderParamId = base.Model.SearchCriteria.Value.OrderParam.Value;
                // If the current order is id_sort_desc, the ID button gets OrderByButtonASC. If it
                // is id_sort, the button gets OrderByButtonDESC. Any other value, such as another
                // column's order or null, gives the neutral OrderByButton. For example, an order
                // of state_sort leaves the ID button neutral and gives the state button
                // OrderByButtonDESC. A null value fails the equality test first, so HasValue is
                // never reached.
                if (((resultListOrderParamId == CompanyRegistryConfigSearchOrderParamDataContract.id_sort_desc) 
                            && resultListOrderParamId.HasValue))
                {
                    idColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    resultListOrderParamId = base.Model.SearchCriteria.Value.OrderParam.Value;
                    if (((resultListOrderParamId == CompanyRegistryConfigSearchOrderParamDataContract.id_sort)
                                && resultListOrderParamId.HasValue))
                    {
                        idColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        idColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Same step for the state trigger: the sort value is State plus the SwapSortOrder
                // result for the current order.
                MVCViewArgumentCollection arguments4 = triggerResultListOrderByStateCol.Arguments;
                MVCViewArgument argument1 = new MVCViewArgument();
                argument1.Name = "sort";
                argument1.Value = new MVCViewLiteralArgumentValue { Value = "State" + this.SwapSortOrder<CompanyRegistryConfigSearchOrderParamDataContract>(base.Model.SearchCriteria.Value.OrderParam.Value) };
                arguments4.Add(argument1);
                resultListOrderParamId = base.Model.SearchCriteria.Value.OrderParam.Value;
                // Only the two state members change this button's class. With state_sort_desc it
                // gets OrderByButtonASC; with state_sort it gets OrderByButtonDESC.
                if (((resultListOrderParamId == CompanyRegistryConfigSearchOrderParamDataContract.state_sort_desc) 
                            && resultListOrderParamId.HasValue))
                {
                    stateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    resultListOrderParamId = base.Model.SearchCriteria.Value.OrderParam.Value;
                    if (((resultListOrderParamId == CompanyRegistryConfigSearchOrderParamDataContract.state_sort)
                                && resultListOrderParamId.HasValue))
                    {
                        stateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        stateColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The creation date trigger gets the sort value CreateDate plus the SwapSortOrder
                // result. This is the third collection to reach twenty entries.
                MVCViewArgumentCollection arguments6 = triggerResultListOrderByCreateDateCol.Arguments;
                MVCViewArgument argument2 = new MVCViewArgument();
                argument2.Name = "sort";
                argument2.Value = new MVCViewLiteralArgumentValue { Value = "CreateDate" + this.SwapSortOrder<CompanyRegistryConfigSearchOrderParamDataContract>(base.Model.SearchCriteria.Value.OrderParam.Value) };
                arguments6.Add(argument2);
                resultListOrderParamId = base.Model.SearchCriteria.Value.OrderParam.Value;
                // The creation date button becomes OrderByButtonASC for create_date_sort_desc and
                // OrderByButtonDESC for create_date_sort. Any other value leaves it neutral.
                if (((resultListOrderParamId == CompanyRegistryConfigSearchOrderParamDataContract.create_date_sort_desc) 
                            && resultListOrderParamId.HasValue))
                {
                    createDateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    resultListOrderParamId = base.Model.SearchCriteria.Value.OrderParam.Value;
                    if (((resultListOrderParamId == CompanyRegistryConfigSearchOrderParamDataContract.create_date_sort)
                                && resultListOrderParamId.HasValue))
                    {
                        createDateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        createDateColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The modification date trigger gets the sort value VersionDate plus the
                // SwapSortOrder result. The portal column has no trigger and so gets no sort
                // argument.
                MVCViewArgumentCollection arguments8 = triggerResultListOrderByVersionDateCol.Arguments;
                MVCViewArgument argument3 = new MVCViewArgument();
                argument3.Name = "sort";
                argument3.Value = new MVCViewLiteralArgumentValue { Value = "VersionDate" + this.SwapSortOrder<CompanyRegistryConfigSearchOrderParamDataContract>(base.Model.SearchCriteria.Value.OrderParam.Value) };
                arguments8.Add(argument3);
                resultListOrderParamId = base.Model.SearchCriteria.Value.OrderParam.Value;
                // The modification date button becomes OrderByButtonASC for version_date_sort_desc
                // and OrderByButtonDESC for version_date_sort. Any other value leaves it neutral.
                // At most one of the four buttons gets a non-neutral class.
                if (((resultListOrderParamId == CompanyRegistryConfigSearchOrderParamDataContract.version_date_sort_desc) 
                            && resultListOrderParamId.HasValue))
                {
                    versionDateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    resultListOrderParamId = base.Model.SearchCriteria.Value.OrderParam.Value;
                    if (((resultListOrderParamId == CompanyRegistryConfigSearchOrderParamDataContract.version_date_sort)
                                && resultListOrderParamId.HasValue))
                    {
                        versionDateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        versionDateColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The callback receives a row index and one result item, and returns a row with
                // seven cells in header order. It is not run here. The rows creator assigned after
                // it runs it, so the model values read inside, such as the selected IDs, are read
                // when rows are produced.
                MVCViewGridRowCreator<CompanyRegistryConfigSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<CompanyRegistryConfigSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                    row.Controller = this;
                    // Each row copies the grid's IsVisible value at the moment the row is created.
                    // Changing the grid's visibility later does not reach rows already built.
                    row.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn checkColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                    // The check cell's Id is the same in every row. Only the checkbox and hidden
                    // field ids below carry the row index.
                    checkColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                    checkColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                    checkColumn.CssClass = "GridSelectionCell";
                    row.Columns.Add(checkColumn);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox checkCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox();
                    // For row index 3 the Id ends in _chkCheck_3, so ids stay unique. Name has no
                    // index, so every row's checkbox shares one field name.
                    checkCheck.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
                    checkCheck.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                    checkCheck.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                    // The box is checked only when the selected list has a value and contains a
                    // node equal to the item's Id value. For example, with 4 and 9 selected, the
                    // row whose Id is 9 is checked and the row with Id 5 is not. With an empty
                    // list the predicate never runs, so the item's Id is not read.
                    checkCheck.IsChecked = (base.Model.CompanyRegistryConfigsSelected.HasValue 
                                && base.Model.CompanyRegistryConfigsSelected.Value.Any<Int64ValueNode>((Int64ValueNode obj) => 
                                {
                                    return obj.Value.Equals(item.Value.Id.Value);
                                }));
                    checkCheck.Controller = this;
                    checkColumn.Elements.Add(checkCheck);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden checkHiddenRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden();
                    // The hidden field's Id carries the row index in the middle, and its Name is
                    // shared across rows, like the checkbox.
                    checkHiddenRow.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
                    checkHiddenRow.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
                    // The hidden field holds the item's Id node, the same value the checkbox test
                    // compares against.
                    checkHiddenRow.Value = item.Value.Id;
                    checkHiddenRow.Controller = this;
                    checkColumn.Elements.Add(checkHiddenRow);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn idColColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                    // The cell Ids use a grdResultListtd_th form that differs from the header Ids.
                    // HeaderId is what links a cell to its header, and it must equal the header's
                    // Id exactly.
                    idColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIdCol";
                    idColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIdCol";
                    idColColumn.Width = new Unit("10%");
                    row.Columns.Add(idColColumn);
                    // A separate initializer builds each data cell's content. It receives the
                    // cell, the item and the row index, and returns the span that is then added to
                    // the cell.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan matchingResultIdElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIdColMatchingResultIdElement(idColColumn, item, rowIdxResultList);
                    idColColumn.Elements.Add(matchingResultIdElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn stateColColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                    stateColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                    stateColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                    // The cell width repeats its header's 30 percent. Change both together.
                    stateColColumn.Width = new Unit("30%");
                    row.Columns.Add(stateColColumn);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan matchingResultStateElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(stateColColumn, item, rowIdxResultList);
                    stateColColumn.Elements.Add(matchingResultStateElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn portalColColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                    portalColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPortalCol";
                    portalColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPortalCol";
                    // The portal cell sets no width, matching its header, which also has none.
                    row.Columns.Add(portalColColumn);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan matchingResultPortalNameElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPortalColMatchingResultPortalNameElement(portalColColumn, item, rowIdxResultList);
                    portalColColumn.Elements.Add(matchingResultPortalNameElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn createDateColColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                    createDateColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCreateDate";
                    createDateColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDate";
                    // Both date cells use 20 percent, like their headers.
                    createDateColColumn.Width = new Unit("20%");
                    row.Columns.Add(createDateColColumn);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan matchingResultCreateDateElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateMatchingResultCreateDateElement(createDateColColumn, item, rowIdxResultList);
                    createDateColColumn.Elements.Add(matchingResultCreateDateElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn versionDateColColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                    versionDateColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionDate";
                    versionDateColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDate";
                    versionDateColColumn.Width = new Unit("20%");
                    row.Columns.Add(versionDateColColumn);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan matchingResultVersionDateElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateMatchingResultVersionDateElement(versionDateColColumn, item, rowIdxResultList);
                    versionDateColColumn.Elements.Add(matchingResultVersionDateElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn detailColColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row);
                    detailColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                    detailColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                    // The detail cell is 1 percent wide, like its header. Its content is a link
                    // rather than a span.
                    detailColColumn.Width = new Unit("1%");
                    row.Columns.Add(detailColColumn);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink detailColLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(detailColColumn, item, rowIdxResultList);
                    detailColColumn.Elements.Add(detailColLink);
                    // The finished row goes back to the row creator. The callback adds nothing
                    // else to the grid.
                    return row;
                });
                // The rows creator pairs the result node with the callback. Model.MatchingResult
                // is passed as it is now, whereas the grid's ValueNode lambda reads the model
                // again each time it is called.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyRegistryConfigSearchQueryResultSetModelValueNode, CompanyRegistryConfigSearchQueryResultSetModel>(base.Model.MatchingResult, rowCreator);
                // This is the only null test on MatchingResult in the method. A result node that
                // is disabled gets no identifier.
                if (((base.Model.MatchingResult != null) 
                            && base.Model.MatchingResult.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier matchingResultIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.MatchingResult);
                    // The identifier's name must equal the grid Id set above. Renaming one without
                    // the other breaks the tie between the model node and the grid element.
                    matchingResultIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    base.Model.MatchingResult.NodeId = matchingResultIdentifier;
                }
            }
        }
    }
}
