/*
 * Lazily builds the grid that lists the math-function variables of Model.Variables and stores it
 * in _grdMathFunctionVariables, so it is built once per controller instance. The grid gets seven
 * header columns: a selection check box, four data columns, and an edit and a view link column, of
 * which only one is visible depending on Model.IsEnabled. A row-creator lambda builds one row per
 * variable item, adding the check box with a hidden field for the item's Id and filling the other
 * cells through the matching Initialize...Element methods, each given the cell, the item and the
 * row index. The rows come from a collection row creator wrapped around Model.Variables. When that
 * collection exists and is enabled, it is given a node identifier named after the grid.
 */
using System.Linq;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
    /// <summary>
    /// Class that represents the EvaluationSystemEdit controller.
    /// </summary>
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel> {
        
        /// <summary>
        /// Method that represents the initialization of the MathFunctionVariables element
        /// </summary>
        public virtual void InitializeMathFunctionVariablesElement() {
            // Guard that makes the method idempotent: once the field holds a grid, later calls
            // return at once and never rebuild it, so changes to the model after the first call
            // reach the grid only through the lambdas set below.
            if ((this._grdMathFunctionVariables == null)) {
                // One empty wrapper is shared by HelpText and Title, so both show the same empty
                // text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper onGridHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._grdMathFunctionVariables = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("EvaluationManagement.Evaluation.EvaluationSystemEdit.grdMathFunctionVariables");
                this._grdMathFunctionVariables.Controller = this;
                this._grdMathFunctionVariables.Id = "grdMathFunctionVariables";
                // The lambda reads Model.Variables each time the grid asks for its value, so the
                // grid follows the model's current collection rather than the one present at this
                // call.
                this._grdMathFunctionVariables.ValueNode = (()=> {
                        return this.Model.Variables;
                });
                // The parent cell field is read now, not lazily, so it must already be initialized
                // before this method runs, or the grid's ParentElement stays null.
                this._grdMathFunctionVariables.ParentElement = this._tblVariablesTableTrRow2TdCell1;
                this._grdMathFunctionVariables.HelpText = onGridHelpText;
                this._grdMathFunctionVariables.Title = onGridHelpText;
                this._grdMathFunctionVariables.TableCssClass = "FenlalioGrid";
                // Selectable with multi-selection, so several rows can be ticked through the check
                // box column built in each row below.
                this._grdMathFunctionVariables.IsSelectable = true;
                this._grdMathFunctionVariables.IsMultiSelection = true;
                // Header for the selection column: empty caption, no ordering, 5% width. Its Id is
                // the HeaderId each row's check cell points to.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn spanGridHeaderColumnCheckHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                spanGridHeaderColumnCheckHeaderColumn.Id = "grdMathFunctionVariables_thCheck";
                spanGridHeaderColumnCheckHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                spanGridHeaderColumnCheckHeaderColumn.DisplayOrderBy = false;
                spanGridHeaderColumnCheckHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                this._grdMathFunctionVariables.HeaderColumns.Add(spanGridHeaderColumnCheckHeaderColumn);
                // Data headers carry a key string plus an English caption; every header turns
                // ordering off, so no column can be sorted.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn spanGridHeaderColumnLabelCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdLabelColP2Gen@");
                // Header Ids must stay in step with the HeaderId values set on the row cells,
                // which repeat these strings literally.
                spanGridHeaderColumnLabelCol.Id = "grdMathFunctionVariables_thLabelCol";
                spanGridHeaderColumnLabelCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Variable Name");
                spanGridHeaderColumnLabelCol.DisplayOrderBy = false;
                spanGridHeaderColumnLabelCol.Width = new System.Web.UI.WebControls.Unit("25%");
                this._grdMathFunctionVariables.HeaderColumns.Add(spanGridHeaderColumnLabelCol);
                // The textual definition column gets 25%, the same as the variable name column.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn spanGridHeaderColumnDefinitionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdDefinitionColP2Gen@");
                spanGridHeaderColumnDefinitionCol.Id = "grdMathFunctionVariables_thDefinitionCol";
                spanGridHeaderColumnDefinitionCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Textual Definition");
                spanGridHeaderColumnDefinitionCol.DisplayOrderBy = false;
                spanGridHeaderColumnDefinitionCol.Width = new System.Web.UI.WebControls.Unit("25%");
                this._grdMathFunctionVariables.HeaderColumns.Add(spanGridHeaderColumnDefinitionCol);
                // Value assignment and variable type each take 15%.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn spanGridHeaderColumnValueAssignment = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdValueAssignmentP2Gen@");
                spanGridHeaderColumnValueAssignment.Id = "grdMathFunctionVariables_thValueAssignment";
                spanGridHeaderColumnValueAssignment.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value Assignment");
                spanGridHeaderColumnValueAssignment.DisplayOrderBy = false;
                spanGridHeaderColumnValueAssignment.Width = new System.Web.UI.WebControls.Unit("15%");
                this._grdMathFunctionVariables.HeaderColumns.Add(spanGridHeaderColumnValueAssignment);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn spanGridHeaderColumnVariableDataType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdVariableDataTypeP2Gen@");
                spanGridHeaderColumnVariableDataType.Id = "grdMathFunctionVariables_thVariableDataType";
                spanGridHeaderColumnVariableDataType.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Variable Type");
                spanGridHeaderColumnVariableDataType.DisplayOrderBy = false;
                spanGridHeaderColumnVariableDataType.Width = new System.Web.UI.WebControls.Unit("15%");
                this._grdMathFunctionVariables.HeaderColumns.Add(spanGridHeaderColumnVariableDataType);
                // The edit and view headers get a null key and empty text, unlike the four data
                // columns.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn spanGridHeaderColumnEditCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                spanGridHeaderColumnEditCol.Id = "grdMathFunctionVariables_thEditCol";
                spanGridHeaderColumnEditCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                // Visible only when Model.IsEnabled equals boxed true. The delegate is evaluated
                // each time visibility is read, so it follows the model at render time.
                spanGridHeaderColumnEditCol.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(()=> {
                        return new System.Nullable<bool>(object.Equals(this.Model.IsEnabled, true));
                });
                spanGridHeaderColumnEditCol.DisplayOrderBy = false;
                // Widths add up to 5+25+25+15+15+10+10 = 105%, but edit and view never show
                // together, so the visible columns total 95%.
                spanGridHeaderColumnEditCol.Width = new System.Web.UI.WebControls.Unit("10%");
                this._grdMathFunctionVariables.HeaderColumns.Add(spanGridHeaderColumnEditCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn spanGridHeaderColumnViewCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                spanGridHeaderColumnViewCol.Id = "grdMathFunctionVariables_thViewCol";
                spanGridHeaderColumnViewCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                // Exact negation of the edit column test, so for any IsEnabled value exactly one
                // of edit and view is visible; any value that is not true shows the view column.
                spanGridHeaderColumnViewCol.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(()=> {
                        return new System.Nullable<bool>(!object.Equals(this.Model.IsEnabled, true));
                });
                spanGridHeaderColumnViewCol.DisplayOrderBy = false;
                spanGridHeaderColumnViewCol.Width = new System.Web.UI.WebControls.Unit("10%");
                this._grdMathFunctionVariables.HeaderColumns.Add(spanGridHeaderColumnViewCol);
                // Called with the zero-based row index and the item for that row; it returns one
                // fully populated row whose cells follow the header order above.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode> rowHandlerMathFunctionVariables = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode>(((int rowIdxMathFunctionVariables, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode item)=> {
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow rowMathFunctionVariables = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdMathFunctionVariables, rowIdxMathFunctionVariables, null);
                            rowMathFunctionVariables.Controller = this;
                            // The row takes the grid's IsVisible as it stands when the row is
                            // built.
                            rowMathFunctionVariables.IsVisible = this._grdMathFunctionVariables.IsVisible;
                            // The check cell is the only cell styled "GridSelectionCell" and the
                            // only one without a width of its own; the header's 5% covers it.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdGridHeaderColumnCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowMathFunctionVariables, null);
                            tdGridHeaderColumnCheck.Id = "grdMathFunctionVariables_tdCheck";
                            tdGridHeaderColumnCheck.HeaderId = "grdMathFunctionVariables_thCheck";
                            tdGridHeaderColumnCheck.CssClass = "GridSelectionCell";
                            rowMathFunctionVariables.Columns.Add(tdGridHeaderColumnCheck);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkGridHeaderColumnCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(null);
                            // The index makes the check box Id unique per row, for example row 3
                            // gives "grdMathFunctionVariables_chkCheck_3", while Name is the same
                            // on every row.
                            chkGridHeaderColumnCheck.Id = string.Format("grdMathFunctionVariables_chkCheck_{0}", rowIdxMathFunctionVariables);
                            chkGridHeaderColumnCheck.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                            chkGridHeaderColumnCheck.Name = "grdMathFunctionVariables_chkCheck";
                            // Ticked only when SelectedVariables has a value and one of its
                            // entries equals this item's Id; with no value the box starts
                            // unticked. Computed once when the row is built.
                            chkGridHeaderColumnCheck.IsChecked = (this.Model.SelectedVariables.HasValue && this.Model.SelectedVariables.Value.Any(((obj)=> {
                                        return obj.Value.Equals(item.Value.Id.Value);
                                })));
                            chkGridHeaderColumnCheck.Controller = this;
                            tdGridHeaderColumnCheck.Elements.Add(chkGridHeaderColumnCheck);
                            // Hidden field in the same cell holding the item's Id, so each check
                            // box sits next to the Id of the row it selects; its Id also carries
                            // the row index, for example row 0 gives
                            // "grdMathFunctionVariables_tdCheck_0_chkCheck_hdfRowValue".
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden hdfGridHeaderColumnCheckForRowValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null);
                            hdfGridHeaderColumnCheckForRowValue.Id = string.Format("grdMathFunctionVariables_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxMathFunctionVariables);
                            hdfGridHeaderColumnCheckForRowValue.Name = "grdMathFunctionVariables_hdfRowValue";
                            hdfGridHeaderColumnCheckForRowValue.Value = item.Value.Id;
                            hdfGridHeaderColumnCheckForRowValue.Controller = this;
                            tdGridHeaderColumnCheck.Elements.Add(hdfGridHeaderColumnCheckForRowValue);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdGridHeaderColumnLabelCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowMathFunctionVariables, null);
                            // Data cell Ids carry no row index, so they repeat on every row;
                            // HeaderId ties the cell to the header column built earlier.
                            tdGridHeaderColumnLabelCol.Id = "grdMathFunctionVariablestd_thLabelCol";
                            tdGridHeaderColumnLabelCol.HeaderId = "grdMathFunctionVariables_thLabelCol";
                            tdGridHeaderColumnLabelCol.Width = new System.Web.UI.WebControls.Unit("25%");
                            rowMathFunctionVariables.Columns.Add(tdGridHeaderColumnLabelCol);
                            // The cell content comes from InitializeLabelMultiLanguageCodeElement,
                            // which gets the cell as parent plus the item and row index; the span
                            // it returns is added to the cell.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanGeneratorTableP1FormTableRowP2GeneratorTableP1FormTableP2FormRow = this.InitializeLabelMultiLanguageCodeElement(tdGridHeaderColumnLabelCol, item, rowIdxMathFunctionVariables);
                            tdGridHeaderColumnLabelCol.Elements.Add(spanGeneratorTableP1FormTableRowP2GeneratorTableP1FormTableP2FormRow);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdGridHeaderColumnDefinitionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowMathFunctionVariables, null);
                            tdGridHeaderColumnDefinitionCol.Id = "grdMathFunctionVariablestd_thDefinitionCol";
                            tdGridHeaderColumnDefinitionCol.HeaderId = "grdMathFunctionVariables_thDefinitionCol";
                            tdGridHeaderColumnDefinitionCol.Width = new System.Web.UI.WebControls.Unit("25%");
                            rowMathFunctionVariables.Columns.Add(tdGridHeaderColumnDefinitionCol);
                            // The definition cell is filled the same way, by
                            // InitializeDefinitionColP2GenDefinitionElement.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanGeneratorTableP1FormTableRowP2GeneratorTableP1FormTableP2FormRow2 = this.InitializeDefinitionColP2GenDefinitionElement(tdGridHeaderColumnDefinitionCol, item, rowIdxMathFunctionVariables);
                            tdGridHeaderColumnDefinitionCol.Elements.Add(spanGeneratorTableP1FormTableRowP2GeneratorTableP1FormTableP2FormRow2);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdGridHeaderColumnValueAssignment = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowMathFunctionVariables, null);
                            tdGridHeaderColumnValueAssignment.Id = "grdMathFunctionVariablestd_thValueAssignment";
                            tdGridHeaderColumnValueAssignment.HeaderId = "grdMathFunctionVariables_thValueAssignment";
                            tdGridHeaderColumnValueAssignment.Width = new System.Web.UI.WebControls.Unit("15%");
                            rowMathFunctionVariables.Columns.Add(tdGridHeaderColumnValueAssignment);
                            // The value assignment cell is filled by
                            // InitializeValueAssignmentP2GenValueAssignmentElement.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanGeneratorTableP1FormTableRowP2GeneratorTableP1FormTableP2FormRow3 = this.InitializeValueAssignmentP2GenValueAssignmentElement(tdGridHeaderColumnValueAssignment, item, rowIdxMathFunctionVariables);
                            tdGridHeaderColumnValueAssignment.Elements.Add(spanGeneratorTableP1FormTableRowP2GeneratorTableP1FormTableP2FormRow3);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdGridHeaderColumnVariableDataType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowMathFunctionVariables, null);
                            tdGridHeaderColumnVariableDataType.Id = "grdMathFunctionVariablestd_thVariableDataType";
                            tdGridHeaderColumnVariableDataType.HeaderId = "grdMathFunctionVariables_thVariableDataType";
                            tdGridHeaderColumnVariableDataType.Width = new System.Web.UI.WebControls.Unit("15%");
                            rowMathFunctionVariables.Columns.Add(tdGridHeaderColumnVariableDataType);
                            // The variable type cell is filled by
                            // InitializeVariableDataTypeP2GenDataTypeElement.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanGeneratorTableP1FormTableRowP2GeneratorTableP1FormTableP2FormRow4 = this.InitializeVariableDataTypeP2GenDataTypeElement(tdGridHeaderColumnVariableDataType, item, rowIdxMathFunctionVariables);
                            tdGridHeaderColumnVariableDataType.Elements.Add(spanGeneratorTableP1FormTableRowP2GeneratorTableP1FormTableP2FormRow4);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdGridHeaderColumnEditCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowMathFunctionVariables, null);
                            tdGridHeaderColumnEditCol.Id = "grdMathFunctionVariablestd_thEditCol";
                            tdGridHeaderColumnEditCol.HeaderId = "grdMathFunctionVariables_thEditCol";
                            tdGridHeaderColumnEditCol.Width = new System.Web.UI.WebControls.Unit("10%");
                            // Repeats the header's IsEnabled test so the edit cells hide and show
                            // together with their header.
                            tdGridHeaderColumnEditCol.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(()=> {
                                    return new System.Nullable<bool>(object.Equals(this.Model.IsEnabled, true));
                            });
                            rowMathFunctionVariables.Columns.Add(tdGridHeaderColumnEditCol);
                            // The edit link comes from InitializeEditP3GenElement with the same
                            // cell, item and row index.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink linkGeneratorTableP1FormTableRowP2GeneratorTableP1FormTableP2FormRow5 = this.InitializeEditP3GenElement(tdGridHeaderColumnEditCol, item, rowIdxMathFunctionVariables);
                            tdGridHeaderColumnEditCol.Elements.Add(linkGeneratorTableP1FormTableRowP2GeneratorTableP1FormTableP2FormRow5);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdGridHeaderColumnViewCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowMathFunctionVariables, null);
                            tdGridHeaderColumnViewCol.Id = "grdMathFunctionVariablestd_thViewCol";
                            tdGridHeaderColumnViewCol.HeaderId = "grdMathFunctionVariables_thViewCol";
                            tdGridHeaderColumnViewCol.Width = new System.Web.UI.WebControls.Unit("10%");
                            // Same negated test as the view header, so view cells appear exactly
                            // when the edit cells are hidden.
                            tdGridHeaderColumnViewCol.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(()=> {
                                    return new System.Nullable<bool>(!object.Equals(this.Model.IsEnabled, true));
                            });
                            rowMathFunctionVariables.Columns.Add(tdGridHeaderColumnViewCol);
                            // The view link comes from InitializeViewP3GenElement; the finished
                            // row, with its seven cells in header order, is returned.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink linkGeneratorTableP1FormTableRowP2GeneratorTableP1FormTableP2FormRow6 = this.InitializeViewP3GenElement(tdGridHeaderColumnViewCol, item, rowIdxMathFunctionVariables);
                            tdGridHeaderColumnViewCol.Elements.Add(linkGeneratorTableP1FormTableRowP2GeneratorTableP1FormTableP2FormRow6);
                            return rowMathFunctionVariables;
                    }));
                // Unlike ValueNode, this reads Model.Variables once, now, and casts it to the
                // collection base the row creator expects. A later replacement of Model.Variables
                // is not seen by the row creator.
                this._grdMathFunctionVariables.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel>(((Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel>)(this.Model.Variables)), rowHandlerMathFunctionVariables);
                // Only a collection that exists and is enabled is tagged; otherwise its NodeId is
                // left as it was.
                if ((!object.ReferenceEquals(this.Model.Variables, null) && this.Model.Variables.IsEnabled)) {
                    // The identifier wraps the collection and is named "grdMathFunctionVariables",
                    // the same as the grid Id set above.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier collectionValueNodeId392 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.Variables);
                    collectionValueNodeId392.Name = "grdMathFunctionVariables";
                    this.Model.Variables.NodeId = collectionValueNodeId392;
                }
            }
        }
    }
}
