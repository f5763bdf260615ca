/*
 * Builds the selectable, multi-selection grid that lists the search results held in
 * Model.MatchingResult and stores it in a field, so the grid is built only on the first call for a
 * given controller instance. When the result set has a value, the grid gets a numbered and a
 * gradual paginator that both post back to ResultListGoToPage, with the gradual one active, plus a
 * link for switching paging style. Five header columns follow. Three of them (Name, Catalog
 * Version, State) get Ajax triggers that call ResultListOrderBy with the whole current search
 * state, a sort argument and a CSS class that shows the current order. Last, a row creator is
 * attached over MatchingResult and, when that result is enabled, its node is named after the grid
 * id.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	
	
	/// <summary>
	/// ProcedureTypeValidationCatalogManagementBulkAction controller generated
	/// </summary>
	public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionModel>
	{
		
		/// <summary>
		/// Lazily creates the result grid and wires it into the controller's element tree,
		/// returning nothing. It reads Model.MatchingResult, Model.SearchCriteria.Value and several
		/// other model flags as they are at call time, so the model must already hold the search
		/// state that the paging and sorting triggers should carry.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The grid field doubles as the "already built" flag. Once it is set, any later call
            // skips the whole body and keeps the existing grid with its paginators, columns and
            // triggers.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // A single wrapper around an empty string is shared as both the grid's help text
                // and its title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The two paginator locals are assigned only inside the branch that runs when a
                // result set value exists.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid paginatorNumbered;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid paginatorGradual;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn checkColumn;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn column;
                // Each sortable column gets its own call-action trigger. The three triggers are
                // kept in separate locals because the sort argument and the CSS class are set on
                // them after all columns have been added.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger orderByTrigger;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn gridHeaderColumn1;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger orderByTrigger1;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn gridHeaderColumn2;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger orderByTrigger2;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn gridHeaderColumn;
                // Starts as null and is filled just before it is handed to the collection row
                // creator near the end.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode> gridRowCreatorIterator = null;
                // Assigned only when MatchingResult is present and enabled.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIndentifier;
                // The constructor takes a key qualified by the business line, profile and
                // controller path. The Id set next is the unqualified form of the same element
                // path.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid grid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                grid.Controller = this;
                grid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // Because this is a delegate, Model.MatchingResult is read each time the grid asks
                // for its value node, not once here. Swapping the model's MatchingResult after
                // initialization therefore changes what the grid sees.
                grid.ValueNode = delegate()
                                {
                                    return (base.Model.MatchingResult);
                                };
                // Reads the parent cell's field as it is at this moment, so the parent cell must
                // be initialized before this method for the grid to have a non-null parent.
                grid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                grid.HelpText = wrapper;
                grid.Title = wrapper;
                grid.TableCssClass = "FenlalioGrid";
                // Selection is turned on with multi-selection, which matches the selection
                // argument added to every order-by trigger below, where MultiSelection is also
                // true.
                grid.IsSelectable = true;
                grid.IsMultiSelection = true;
                // The rest of the method reaches the grid through this field rather than the
                // local, so this assignment has to come before any paginator or column is added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grid;
                // If the result set has no value, no paginator is added and no paging-style button
                // is set, but the columns, row creator and node id are still set up.
                if ((base.Model.MatchingResult.Value != null))
                {
                    // The numbered paginator is built from the result set's child-node count, its
                    // "has more child nodes" flag and the grid it pages.
                    paginatorNumbered = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Paging uses a post-back trigger, whereas sorting below uses an Ajax
                    // call-action trigger.
                    paginatorNumbered.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    paginatorNumbered.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorNumbered.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorNumbered.PostBackTrigger.ControllerName = "ProcedureTypeValidationCatalogManagementBulkAction";
                    // GetAllMvcViewArguments is called separately for each paginator, so each
                    // trigger receives the result of its own call made during this initialization.
                    paginatorNumbered.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorNumbered);
                    // The gradual paginator gets the same count, flag and grid, and the same
                    // ResultListGoToPage target, as the numbered one.
                    paginatorGradual = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginatorGradual.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    paginatorGradual.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGradual.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGradual.PostBackTrigger.ControllerName = "ProcedureTypeValidationCatalogManagementBulkAction";
                    paginatorGradual.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // The numbered paginator is added first and the gradual one second, so both
                    // stay in the grid's paginator collection.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGradual);
                    // The gradual paginator is the one active on first render. The numbered one
                    // remains in the collection as the alternative.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGradual;
                    // The next statement reads the paging-style link field right after this call,
                    // so the call must come first for the button to be assigned.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Leading column with an empty caption, no sort button and a 5 percent width.
                checkColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                checkColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                // A new wrapper around string.Empty, not the shared wrapper used for the grid
                // title and help text.
                checkColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                checkColumn.DisplayOrderBy = false;
                // The Unit string constructor parses "5%" as a percentage unit. Across all five
                // columns the widths total 5 + 20 + 10 + 10 + 1 = 46 percent.
                checkColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(checkColumn);
                // Name column. Its key uses a "td" suffix, while the Id on the next line uses
                // "th".
                column = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                column.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                column.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                // Enabling DisplayOrderBy goes with creating the OrderByButton below. The two
                // non-sortable columns set it to false and create no button.
                column.DisplayOrderBy = true;
                column.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                column.OrderByButton.Controller = this;
                // The button's only text is a non-breaking space entity. Its visible look comes
                // from the CSS class chosen further down from the current sort order.
                column.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // Sorting calls ResultListOrderBy on this controller over Ajax instead of posting
                // back the page.
                orderByTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                orderByTrigger.AreaName = AREA_NAME;
                orderByTrigger.ControllerName = "ProcedureTypeValidationCatalogManagementBulkAction";
                orderByTrigger.ActionName = "ResultListOrderBy";
                orderByTrigger.UseAjax = true;
                // Sixteen arguments, read from the model now: a literal columnId, fourteen literal
                // search and paging values, and a selection argument for this grid. The three
                // sortable columns build identical arrays except for columnId, and a seventeenth
                // "sort" argument is appended later.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] columnTableHeaderTrigger_7Args = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // The only value that differs between the three argument arrays.
                                // Here it is "NameCol".
                                Name = "columnId",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = "NameCol"}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "AllWords2Search",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.AllWords2Search}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "PageNumber",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.PageNumber}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "StartIdx",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.StartIdx}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "EndIdx",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.EndIdx}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CurrentPagingStyle",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.CurrentPagingStyle}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "DisplayAdvancedParams",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.DisplayAdvancedParams}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "OrderParam",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.OrderParam}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "SearchExecuted",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchExecuted}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "Name",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.Name}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "State",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.State}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CatalogVersion",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.CatalogVersion}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CreateDateFrom",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.CreateDateFrom}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CreateDateTo",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.CreateDateTo}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "Perspective",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.CurrentPerspective}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
                                        GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                        MultiSelection = true}}};
                // The array is wrapped in an argument collection here so that the per-column
                // "sort" argument can be added to it later with Add.
                orderByTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(columnTableHeaderTrigger_7Args);
                // Clicking the Name header's order button fires this trigger and sends all
                // collected arguments to ResultListOrderBy.
                column.OrderByButton.OnClick.Add(orderByTrigger);
                // The Name column is the widest at 20 percent, against 10 percent each for Catalog
                // Version and State.
                column.Width = new System.Web.UI.WebControls.Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column);
                // Catalog Version column, built the same way as Name but with its own trigger and
                // a 10 percent width.
                gridHeaderColumn1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol");
                gridHeaderColumn1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogVersionCol";
                gridHeaderColumn1.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Catalog Version");
                gridHeaderColumn1.DisplayOrderBy = true;
                gridHeaderColumn1.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                gridHeaderColumn1.OrderByButton.Controller = this;
                gridHeaderColumn1.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                orderByTrigger1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                orderByTrigger1.AreaName = AREA_NAME;
                orderByTrigger1.ControllerName = "ProcedureTypeValidationCatalogManagementBulkAction";
                orderByTrigger1.ActionName = "ResultListOrderBy";
                orderByTrigger1.UseAjax = true;
                // Same sixteen arguments as the Name column's array, with columnId set to
                // "CatalogVersionCol".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] columnTableHeaderTrigger_8Args = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // Identifies the Catalog Version column to ResultListOrderBy.
                                Name = "columnId",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = "CatalogVersionCol"}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "AllWords2Search",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.AllWords2Search}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "PageNumber",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.PageNumber}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "StartIdx",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.StartIdx}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "EndIdx",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.EndIdx}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CurrentPagingStyle",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.CurrentPagingStyle}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "DisplayAdvancedParams",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.DisplayAdvancedParams}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "OrderParam",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.OrderParam}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "SearchExecuted",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchExecuted}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "Name",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.Name}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "State",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.State}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CatalogVersion",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.CatalogVersion}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CreateDateFrom",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.CreateDateFrom}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CreateDateTo",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.CreateDateTo}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "Perspective",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.CurrentPerspective}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
                                        GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                        MultiSelection = true}}};
                orderByTrigger1.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(columnTableHeaderTrigger_8Args);
                gridHeaderColumn1.OrderByButton.OnClick.Add(orderByTrigger1);
                gridHeaderColumn1.Width = new System.Web.UI.WebControls.Unit("10%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn1);
                // State column, built like the other sortable columns with its own trigger and a
                // 10 percent width.
                gridHeaderColumn2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                gridHeaderColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                gridHeaderColumn2.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
                gridHeaderColumn2.DisplayOrderBy = true;
                gridHeaderColumn2.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                gridHeaderColumn2.OrderByButton.Controller = this;
                gridHeaderColumn2.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                orderByTrigger2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                orderByTrigger2.AreaName = AREA_NAME;
                orderByTrigger2.ControllerName = "ProcedureTypeValidationCatalogManagementBulkAction";
                orderByTrigger2.ActionName = "ResultListOrderBy";
                orderByTrigger2.UseAjax = true;
                // Same sixteen arguments again, with columnId set to "StateCol".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] columnTableHeaderTrigger_9Args = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // Identifies the State column to ResultListOrderBy.
                                Name = "columnId",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = "StateCol"}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "AllWords2Search",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.AllWords2Search}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "PageNumber",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.PageNumber}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "StartIdx",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.StartIdx}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "EndIdx",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.EndIdx}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CurrentPagingStyle",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.CurrentPagingStyle}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "DisplayAdvancedParams",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.DisplayAdvancedParams}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "OrderParam",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.OrderParam}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "SearchExecuted",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchExecuted}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "Name",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.Name}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "State",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.State}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CatalogVersion",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.CatalogVersion}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CreateDateFrom",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.CreateDateFrom}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CreateDateTo",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.SearchCriteria.Value.CreateDateTo}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "Perspective",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = base.Model.CurrentPerspective}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
                                        GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                        MultiSelection = true}}};
                orderByTrigger2.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(columnTableHeaderTrigger_9Args);
                gridHeaderColumn2.OrderByButton.OnClick.Add(orderByTrigger2);
                gridHeaderColumn2.Width = new System.Web.UI.WebControls.Unit("10%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn2);
                // Trailing detail column. It has a null key, empty text, no sort button and a 1
                // percent width, and it is the last of the five header columns.
                gridHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                gridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                gridHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                gridHeaderColumn.DisplayOrderBy = false;
                gridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn);
                // The sort value is the column name followed by whatever SwapSortOrder returns for
                // the current OrderParam value. All three sortable columns pass that same current
                // value, and only the prefix differs: "Name", "CatalogVersion" or "State".
                orderByTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "sort",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {
                                        Value = ("Name" + base.SwapSortOrder<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract>(base.Model.SearchCriteria.Value.OrderParam.Value))}});
                // Chooses the Name button's class from the current order. Name gives
                // "OrderByButtonASC", NameDescending gives "OrderByButtonDESC", and any other
                // order, including none, gives the neutral "OrderByButton".
                if (((base.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.Name) 
                            && (base.Model.SearchCriteria.Value.OrderParam.Value != null)))
                {
                    column.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if (((base.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.NameDescending) 
                                && (base.Model.SearchCriteria.Value.OrderParam.Value != null)))
                    {
                        column.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        column.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Appended after the arguments collection was created, so the Catalog Version
                // trigger carries seventeen arguments with "sort" last.
                orderByTrigger1.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "sort",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {
                                        Value = ("CatalogVersion" + base.SwapSortOrder<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract>(base.Model.SearchCriteria.Value.OrderParam.Value))}});
                // For example, with OrderParam at CatalogVersionDescending this outer test fails
                // and the inner one matches, so only this button gets "OrderByButtonDESC" while
                // Name and State both fall to "OrderByButton".
                if (((base.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.CatalogVersion) 
                            && (base.Model.SearchCriteria.Value.OrderParam.Value != null)))
                {
                    gridHeaderColumn1.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if (((base.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.CatalogVersionDescending) 
                                && (base.Model.SearchCriteria.Value.OrderParam.Value != null)))
                    {
                        gridHeaderColumn1.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        gridHeaderColumn1.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Same sort argument pattern as the other two columns, with "State" as the prefix.
                orderByTrigger2.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "sort",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {
                                        Value = ("State" + base.SwapSortOrder<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract>(base.Model.SearchCriteria.Value.OrderParam.Value))}});
                // At most one of the three sortable headers is marked ascending or descending,
                // because each test compares the one current OrderParam value with that column's
                // own pair of values.
                if (((base.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.State) 
                            && (base.Model.SearchCriteria.Value.OrderParam.Value != null)))
                {
                    gridHeaderColumn2.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if (((base.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.StateDescending) 
                                && (base.Model.SearchCriteria.Value.OrderParam.Value != null)))
                    {
                        gridHeaderColumn2.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        gridHeaderColumn2.OrderByButton.CssClass = "OrderByButton";
                    }
                }
				
				// gridRowCreatorIterator is a local initialised to null just above, so this branch
				// always runs. A row creator is built from the row initializer on every call that gets this
				// far.
				if ((gridRowCreatorIterator == null))
				{
					// The row initializer method is handed over as a delegate, so rows are built
					// from it by the row creator rather than here.
					gridRowCreatorIterator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode>(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTrRow);
				}
                // Combines the result set and the per-row creator into the grid's row source. The
                // type arguments name the per-row node type and the result set model type.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModel>(base.Model.MatchingResult, gridRowCreatorIterator);
				
				// Names the node only when MatchingResult is present and IsEnabled is exactly
				// true; any other IsEnabled value leaves its NodeId unchanged.
				if (((base.Model.MatchingResult != null) 
							&& (base.Model.MatchingResult.IsEnabled == true)))
				{
					// The identifier is built from MatchingResult and given the grid's unqualified
					// id as its name, then stored back on MatchingResult as its NodeId.
					nodeIndentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.MatchingResult);
					nodeIndentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					base.Model.MatchingResult.NodeId = nodeIndentifier;
				}
				
			}
			
		}
	}
}

#pragma warning restore 1591
