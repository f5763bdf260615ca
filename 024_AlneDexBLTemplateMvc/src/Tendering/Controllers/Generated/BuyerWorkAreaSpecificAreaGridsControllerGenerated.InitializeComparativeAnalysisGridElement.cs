/*
 * Builds the comparative analysis grid view element once per controller instance and then reuses
 * it. The grid is bound to the model's ComparativeMapWidgetComparativeGrid node and gets six
 * sortable header columns: Reference, Name, Create Date, Approval Date, State and Contract Value.
 * Each header has an order-by button wired to an Ajax call to the ComparativeAnalysisGridOrderBy
 * action. The model's ComparativeAnalysisGridSortOrder string decides which header button looks
 * ascending or descending, and it also feeds the sort argument sent on the next click. A row
 * creator then builds one row of six cells per result item by delegating each cell's content to an
 * Initialize method for that column. Finally the grid's model node gets a named identifier when
 * enabled, and the grid is registered as a view element instance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// The first call builds the whole grid tree; later calls find the field set and return
        /// without doing anything. ParentElement reads _sumComparativeMaps at the moment of this
        /// call, so whatever that field holds then becomes the grid's parent. If it is still null
        /// here, the grid gets no parent.
        /// </summary>
        public virtual void InitializeComparativeAnalysisGridElement()
        {
            // This null test makes initialization one-shot per controller instance. To rebuild the
            // grid, for example after the sort order in the model changes, the field would have to
            // be set back to null first. Otherwise the header classes and click arguments computed
            // below stay as they were on the first call.
            if ((this._grdComparativeAnalysisGrid == null))
            {
                // A single wrapper instance is shared by HelpText and Title, so both show the same
                // empty text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so the model property is read whenever the grid evaluates
                // it rather than captured now. The Id "grdComparativeAnalysisGrid" is the prefix
                // of every header and cell Id below. It also reappears as the node identifier name
                // further down, so renaming it means changing all of those strings together.
                this._grdComparativeAnalysisGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.grdComparativeAnalysisGrid") {
                        Controller = this,
                        Id = "grdComparativeAnalysisGrid",
                        ValueNode = (() => base.Model.ComparativeMapWidgetComparativeGrid),
                        CssClass = "GridContainer_2",
                        ParentElement = this._sumComparativeMaps,
                        HelpText = emptyText,
                        Title = emptyText,
                        TableCssClass = "VortalGrid_2",
                        IsSelectable = false};
                // Each header column starts with the neutral "OrderByButton" class. The code below
                // only upgrades it to an ASC or DESC class when the model's current sort order
                // names this column. The header Id here must match the HeaderId that the row
                // creator gives this column's cells, because that pair is the only link between a
                // cell and its header.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdComparativeAnalysisReferenceCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdComparativeAnalysisReferenceCol@") {
                        Id = "grdComparativeAnalysisGrid_thComparativeAnalysisReferenceCol",
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reference"),
                        DisplayOrderBy = true,
                        OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null) {
                                CssClass = "OrderByButton"}};
                // The sort order is checked for null and HasValue before its Value is compared, so
                // a page with no sort state leaves every button neutral. For example, with
                // "ComparativeAnalysisNameDESC" stored, this Reference test matches neither string
                // and keeps "OrderByButton". The Name column further down then gets
                // "OrderByButtonDESC".
                if (((base.Model.ComparativeAnalysisGridSortOrder != null) 
                            && base.Model.ComparativeAnalysisGridSortOrder.HasValue))
                {
                    // Only an exact match of the full key, column prefix plus "ASC" or "DESC",
                    // changes the class. A value belonging to another column falls through both
                    // branches.
                    if (base.Model.ComparativeAnalysisGridSortOrder.Value.Equals("ComparativeAnalysisReferenceASC"))
                    {
                        tdComparativeAnalysisReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (base.Model.ComparativeAnalysisGridSortOrder.Value.Equals("ComparativeAnalysisReferenceDESC"))
                    {
                        tdComparativeAnalysisReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                // Controller is assigned after the initializer because the button was created
                // inline inside the header's initializer.
                tdComparativeAnalysisReferenceCol.OrderByButton.Controller = this;
                tdComparativeAnalysisReferenceCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("\u0026nbsp;");
                // Clicking the button posts over Ajax to ComparativeAnalysisGridOrderBy in this
                // area with two literal arguments, columnId and sort. Both literals are computed
                // now, while the grid is being built, not at click time. This means the sort value
                // reflects the model's order as it was when this method ran.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger comparativeAnalysisGridOrderByThColClick = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                        ActionName = "ComparativeAnalysisGridOrderBy",
                        UseAjax = true,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // The columnId sent to the action is the short column key,
                                        // "ComparativeAnalysisReferenceCol", not the header's
                                        // element Id.
                                        Name = "columnId",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                Value = "ComparativeAnalysisReferenceCol"}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "sort",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                Value = ("ComparativeAnalysisReference" 
                                                            + base.SwapSortOrder(base.Model.ComparativeAnalysisGridSortOrder.Value, "ComparativeAnalysisReferenceASC"))}}})};
                // Attaching the trigger to OnClick is what makes the header button issue the call.
                tdComparativeAnalysisReferenceCol.OrderByButton.OnClick.Add(comparativeAnalysisGridOrderByThColClick);
                // Headers are added in the same order that the row creator adds cells: Reference,
                // Name, Create Date, Approval Date, State, Value. Reordering one list without the
                // other would misalign headers and cells.
                _grdComparativeAnalysisGrid.HeaderColumns.Add(tdComparativeAnalysisReferenceCol);
                // Same pattern as the Reference column. Only the key prefix
                // "ComparativeAnalysisName" and the header text differ.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdComparativeAnalysisNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdComparativeAnalysisNameCol@") {
                        Id = "grdComparativeAnalysisGrid_thComparativeAnalysisNameCol",
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name"),
                        DisplayOrderBy = true,
                        OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null) {
                                CssClass = "OrderByButton"}};
                // Same sort-state check as for Reference, this time against the Name ASC and DESC
                // keys.
                if (((base.Model.ComparativeAnalysisGridSortOrder != null) 
                            && base.Model.ComparativeAnalysisGridSortOrder.HasValue))
                {
                    if (base.Model.ComparativeAnalysisGridSortOrder.Value.Equals("ComparativeAnalysisNameASC"))
                    {
                        tdComparativeAnalysisNameCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (base.Model.ComparativeAnalysisGridSortOrder.Value.Equals("ComparativeAnalysisNameDESC"))
                    {
                        tdComparativeAnalysisNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                tdComparativeAnalysisNameCol.OrderByButton.Controller = this;
                tdComparativeAnalysisNameCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("\u0026nbsp;");
                // Name column trigger. Its columnId is "ComparativeAnalysisNameCol", and its sort
                // prefix is "ComparativeAnalysisName".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger comparativeAnalysisGridOrderByThColClickComparativeAnalysisName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                        ActionName = "ComparativeAnalysisGridOrderBy",
                        UseAjax = true,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "columnId",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                Value = "ComparativeAnalysisNameCol"}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "sort",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                Value = ("ComparativeAnalysisName" 
                                                            + base.SwapSortOrder(base.Model.ComparativeAnalysisGridSortOrder.Value, "ComparativeAnalysisNameASC"))}}})};
                // The trigger variable names differ per column only to keep the locals distinct;
                // every trigger targets the same action.
                tdComparativeAnalysisNameCol.OrderByButton.OnClick.Add(comparativeAnalysisGridOrderByThColClickComparativeAnalysisName);
                _grdComparativeAnalysisGrid.HeaderColumns.Add(tdComparativeAnalysisNameCol);
                // Same pattern for the create date column, keyed by the prefix
                // "ComparativeAnalysisCreateDate".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdComparativeAnalysisCreateDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdComparativeAnalysisCreateDateCol@") {
                        Id = "grdComparativeAnalysisGrid_thComparativeAnalysisCreateDateCol",
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Date"),
                        DisplayOrderBy = true,
                        OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null) {
                                CssClass = "OrderByButton"}};
                // Create date sort-state check against its own ASC and DESC keys.
                if (((base.Model.ComparativeAnalysisGridSortOrder != null) 
                            && base.Model.ComparativeAnalysisGridSortOrder.HasValue))
                {
                    if (base.Model.ComparativeAnalysisGridSortOrder.Value.Equals("ComparativeAnalysisCreateDateASC"))
                    {
                        tdComparativeAnalysisCreateDateCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (base.Model.ComparativeAnalysisGridSortOrder.Value.Equals("ComparativeAnalysisCreateDateDESC"))
                    {
                        tdComparativeAnalysisCreateDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                tdComparativeAnalysisCreateDateCol.OrderByButton.Controller = this;
                tdComparativeAnalysisCreateDateCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("\u0026nbsp;");
                // Create date trigger, sending columnId "ComparativeAnalysisCreateDateCol".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger comparativeAnalysisGridOrderByThColClickComparativeAnalysisCreateDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                        ActionName = "ComparativeAnalysisGridOrderBy",
                        UseAjax = true,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "columnId",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                Value = "ComparativeAnalysisCreateDateCol"}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "sort",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                Value = ("ComparativeAnalysisCreateDate" 
                                                            + base.SwapSortOrder(base.Model.ComparativeAnalysisGridSortOrder.Value, "ComparativeAnalysisCreateDateASC"))}}})};
                tdComparativeAnalysisCreateDateCol.OrderByButton.OnClick.Add(comparativeAnalysisGridOrderByThColClickComparativeAnalysisCreateDate);
                _grdComparativeAnalysisGrid.HeaderColumns.Add(tdComparativeAnalysisCreateDateCol);
                // Same pattern for the approval date column, keyed by the prefix
                // "ComparativeAnalysisApprovalDate".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdComparativeAnalysisApprovalDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdComparativeAnalysisApprovalDateCol@") {
                        Id = "grdComparativeAnalysisGrid_thComparativeAnalysisApprovalDateCol",
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Approval Date"),
                        DisplayOrderBy = true,
                        OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null) {
                                CssClass = "OrderByButton"}};
                // Approval date sort-state check against its own ASC and DESC keys.
                if (((base.Model.ComparativeAnalysisGridSortOrder != null) 
                            && base.Model.ComparativeAnalysisGridSortOrder.HasValue))
                {
                    if (base.Model.ComparativeAnalysisGridSortOrder.Value.Equals("ComparativeAnalysisApprovalDateASC"))
                    {
                        tdComparativeAnalysisApprovalDateCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (base.Model.ComparativeAnalysisGridSortOrder.Value.Equals("ComparativeAnalysisApprovalDateDESC"))
                    {
                        tdComparativeAnalysisApprovalDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                tdComparativeAnalysisApprovalDateCol.OrderByButton.Controller = this;
                tdComparativeAnalysisApprovalDateCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("\u0026nbsp;");
                // Approval date trigger, sending columnId "ComparativeAnalysisApprovalDateCol".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger comparativeAnalysisGridOrderByThColClickComparativeAnalysisApprovalDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                        ActionName = "ComparativeAnalysisGridOrderBy",
                        UseAjax = true,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "columnId",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                Value = "ComparativeAnalysisApprovalDateCol"}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "sort",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                Value = ("ComparativeAnalysisApprovalDate" 
                                                            + base.SwapSortOrder(base.Model.ComparativeAnalysisGridSortOrder.Value, "ComparativeAnalysisApprovalDateASC"))}}})};
                tdComparativeAnalysisApprovalDateCol.OrderByButton.OnClick.Add(comparativeAnalysisGridOrderByThColClickComparativeAnalysisApprovalDate);
                _grdComparativeAnalysisGrid.HeaderColumns.Add(tdComparativeAnalysisApprovalDateCol);
                // Same pattern for the state column, keyed by the prefix
                // "ComparativeAnalysisState".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdComparativeAnalysisStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdComparativeAnalysisStateCol@") {
                        Id = "grdComparativeAnalysisGrid_thComparativeAnalysisStateCol",
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State"),
                        DisplayOrderBy = true,
                        OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null) {
                                CssClass = "OrderByButton"}};
                // State sort-state check against its own ASC and DESC keys.
                if (((base.Model.ComparativeAnalysisGridSortOrder != null) 
                            && base.Model.ComparativeAnalysisGridSortOrder.HasValue))
                {
                    if (base.Model.ComparativeAnalysisGridSortOrder.Value.Equals("ComparativeAnalysisStateASC"))
                    {
                        tdComparativeAnalysisStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (base.Model.ComparativeAnalysisGridSortOrder.Value.Equals("ComparativeAnalysisStateDESC"))
                    {
                        tdComparativeAnalysisStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                tdComparativeAnalysisStateCol.OrderByButton.Controller = this;
                tdComparativeAnalysisStateCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("\u0026nbsp;");
                // State trigger, sending columnId "ComparativeAnalysisStateCol".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger comparativeAnalysisGridOrderByThColClickComparativeAnalysisState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                        ActionName = "ComparativeAnalysisGridOrderBy",
                        UseAjax = true,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "columnId",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                Value = "ComparativeAnalysisStateCol"}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "sort",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                Value = ("ComparativeAnalysisState" 
                                                            + base.SwapSortOrder(base.Model.ComparativeAnalysisGridSortOrder.Value, "ComparativeAnalysisStateASC"))}}})};
                tdComparativeAnalysisStateCol.OrderByButton.OnClick.Add(comparativeAnalysisGridOrderByThColClickComparativeAnalysisState);
                _grdComparativeAnalysisGrid.HeaderColumns.Add(tdComparativeAnalysisStateCol);
                // Last header, with the text "Contract Value". Its key prefix is
                // "ComparativeAnalysisValue", and its cells hold a currency box.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdComparativeAnalysisValueCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdComparativeAnalysisValueCol@") {
                        Id = "grdComparativeAnalysisGrid_thComparativeAnalysisValueCol",
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract Value"),
                        DisplayOrderBy = true,
                        OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null) {
                                CssClass = "OrderByButton"}};
                // Value sort-state check against its own ASC and DESC keys.
                if (((base.Model.ComparativeAnalysisGridSortOrder != null) 
                            && base.Model.ComparativeAnalysisGridSortOrder.HasValue))
                {
                    if (base.Model.ComparativeAnalysisGridSortOrder.Value.Equals("ComparativeAnalysisValueASC"))
                    {
                        tdComparativeAnalysisValueCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (base.Model.ComparativeAnalysisGridSortOrder.Value.Equals("ComparativeAnalysisValueDESC"))
                    {
                        tdComparativeAnalysisValueCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                tdComparativeAnalysisValueCol.OrderByButton.Controller = this;
                tdComparativeAnalysisValueCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("\u0026nbsp;");
                // Value trigger, sending columnId "ComparativeAnalysisValueCol".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger comparativeAnalysisGridOrderByThColClickComparativeAnalysisValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                        ActionName = "ComparativeAnalysisGridOrderBy",
                        UseAjax = true,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "columnId",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                Value = "ComparativeAnalysisValueCol"}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "sort",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                Value = ("ComparativeAnalysisValue" 
                                                            + base.SwapSortOrder(base.Model.ComparativeAnalysisGridSortOrder.Value, "ComparativeAnalysisValueASC"))}}})};
                tdComparativeAnalysisValueCol.OrderByButton.OnClick.Add(comparativeAnalysisGridOrderByThColClickComparativeAnalysisValue);
                // After this line the grid holds its six headers, and the header part of the tree
                // is complete.
                _grdComparativeAnalysisGrid.HeaderColumns.Add(tdComparativeAnalysisValueCol);
                // The lambda receives a row index and one result item and returns a fully built
                // row. The rows creator below calls it per item of the bound collection. The index
                // and item are passed on to every cell initializer, so each cell can read its own
                // item's data.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> generated = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>(((rowIdxComparativeAnalysisGrid, item)  => 
          {
            // Each row is tied to the grid and to its index; the third constructor argument is
            // left null.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow comparativeAnalysisGridRowRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdComparativeAnalysisGrid, rowIdxComparativeAnalysisGrid, null) {
                    Controller = this};
            // A row copies the grid's visibility at the moment the row is created, so a later
            // change to the grid's IsVisible does not reach rows already built.
            comparativeAnalysisGridRowRow.IsVisible = _grdComparativeAnalysisGrid.IsVisible;
            // The cell Id uses "grdComparativeAnalysisGridtd_" plus the header suffix. HeaderId
            // repeats the exact Id of the Reference header, which is how this cell is linked to
            // its header.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdComparativeAnalysisReferenceCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(comparativeAnalysisGridRowRow, null) {
                    Id = "grdComparativeAnalysisGridtd_thComparativeAnalysisReferenceCol", HeaderId = "grdComparativeAnalysisGrid_thComparativeAnalysisReferenceCol"
                };
            // The cell is added to the row before its content is built, so the row's column order
            // follows the order of these Add calls.
            comparativeAnalysisGridRowRow.Columns.Add(tdComparativeAnalysisReferenceCol);
            // The Reference cell's content comes from
            // InitializeComparativeAnalysisViewLinkElement, which is given the cell, the item and
            // the row index. The link it returns is placed inside the cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink comparativeAnalysisViewLinkElement = InitializeComparativeAnalysisViewLinkElement(tdComparativeAnalysisReferenceCol, item, rowIdxComparativeAnalysisGrid);
            tdComparativeAnalysisReferenceCol.Elements.Add(comparativeAnalysisViewLinkElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdComparativeAnalysisNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(comparativeAnalysisGridRowRow, null) {
                    Id = "grdComparativeAnalysisGridtd_thComparativeAnalysisNameCol", HeaderId = "grdComparativeAnalysisGrid_thComparativeAnalysisNameCol"
                };
            // Second cell, placed under the Name header.
            comparativeAnalysisGridRowRow.Columns.Add(tdComparativeAnalysisNameCol);
            // The Name cell holds a span built by its own initializer from the same cell, item and
            // index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan comparativeAnalysisNameSpanElement = InitializeComparativeAnalysisNameColComparativeAnalysisNameSpanElement(tdComparativeAnalysisNameCol, item, rowIdxComparativeAnalysisGrid);
            tdComparativeAnalysisNameCol.Elements.Add(comparativeAnalysisNameSpanElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdComparativeAnalysisCreateDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(comparativeAnalysisGridRowRow, null) {
                    Id = "grdComparativeAnalysisGridtd_thComparativeAnalysisCreateDateCol", HeaderId = "grdComparativeAnalysisGrid_thComparativeAnalysisCreateDateCol"
                };
            comparativeAnalysisGridRowRow.Columns.Add(tdComparativeAnalysisCreateDateCol);
            // The create date cell holds a date-time box built from this row's item.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox comparativeAnalysisCreateDateElement = InitializeComparativeAnalysisCreateDateElement(tdComparativeAnalysisCreateDateCol, item, rowIdxComparativeAnalysisGrid);
            tdComparativeAnalysisCreateDateCol.Elements.Add(comparativeAnalysisCreateDateElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdComparativeAnalysisApprovalDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(comparativeAnalysisGridRowRow, null) {
                    Id = "grdComparativeAnalysisGridtd_thComparativeAnalysisApprovalDateCol", HeaderId = "grdComparativeAnalysisGrid_thComparativeAnalysisApprovalDateCol"
                };
            comparativeAnalysisGridRowRow.Columns.Add(tdComparativeAnalysisApprovalDateCol);
            // The approval date cell also holds a date-time box, built by a separate initializer.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox comparativeAnalysisApprovalDateElement = InitializeComparativeAnalysisApprovalDateElement(tdComparativeAnalysisApprovalDateCol, item, rowIdxComparativeAnalysisGrid);
            tdComparativeAnalysisApprovalDateCol.Elements.Add(comparativeAnalysisApprovalDateElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdComparativeAnalysisStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(comparativeAnalysisGridRowRow, null) {
                    Id = "grdComparativeAnalysisGridtd_thComparativeAnalysisStateCol", HeaderId = "grdComparativeAnalysisGrid_thComparativeAnalysisStateCol"
                };
            comparativeAnalysisGridRowRow.Columns.Add(tdComparativeAnalysisStateCol);
            // The state cell holds a span, built by a separate initializer from the Name one.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan comparativeAnalysisStateColComparativeAnalysisStateSpanElement = InitializeComparativeAnalysisStateColComparativeAnalysisStateSpanElement(tdComparativeAnalysisStateCol, item, rowIdxComparativeAnalysisGrid);
            tdComparativeAnalysisStateCol.Elements.Add(comparativeAnalysisStateColComparativeAnalysisStateSpanElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdComparativeAnalysisValueCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(comparativeAnalysisGridRowRow, null) {
                    Id = "grdComparativeAnalysisGridtd_thComparativeAnalysisValueCol", HeaderId = "grdComparativeAnalysisGrid_thComparativeAnalysisValueCol"
                };
            comparativeAnalysisGridRowRow.Columns.Add(tdComparativeAnalysisValueCol);
            // The value cell holds a currency box. This column is the only one whose element type
            // differs from a link, span or date-time box.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox comparativeAnalysisValueNumericElement = InitializeComparativeAnalysisValueNumericElement(tdComparativeAnalysisValueCol, item, rowIdxComparativeAnalysisGrid);
            tdComparativeAnalysisValueCol.Elements.Add(comparativeAnalysisValueNumericElement);
            // The finished row, with six cells each holding one element, is handed back to the
            // rows creator.
            return comparativeAnalysisGridRowRow;
        })
    );
                // Unlike ValueNode, this passes the model's collection node as it is right now,
                // not through a lambda. The rows creator pairs that node with the per-item lambda
                // to produce one row per item.
                _grdComparativeAnalysisGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>(base.Model.ComparativeMapWidgetComparativeGrid, generated);
                // The node identifier is only set when the collection node exists and is enabled.
                // A null or disabled node keeps whatever NodeId it had.
                if (((base.Model.ComparativeMapWidgetComparativeGrid != null) 
                            && base.Model.ComparativeMapWidgetComparativeGrid.IsEnabled))
                {
                    // The identifier wraps the model node and is named after the grid Id. This
                    // ties the model node to the grid element of the same name.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier comparativeAnalysisGridId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.ComparativeMapWidgetComparativeGrid);
                    comparativeAnalysisGridId.Name = "grdComparativeAnalysisGrid";
                    base.Model.ComparativeMapWidgetComparativeGrid.NodeId = comparativeAnalysisGridId;
                }
                // The grid is registered only after headers, rows creator and node identifier are
                // all in place. Its registration key, "ComparativeAnalysisGrid", differs from its
                // element Id.
                base.AddViewElementInstance("ComparativeAnalysisGrid", _grdComparativeAnalysisGrid);
            }
        }
    }
}
