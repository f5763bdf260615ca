/*
 * Builds the content of one flat-tree column that, for each evaluation-criteria row, shows an
 * example graph of the scale chosen for that criteria. It can also show a table of inputs for
 * entering values of the system's variables. AddRowContent gets the system's variables and scales
 * from the edit controller, matches the criteria's scale id against those scales, and nests a
 * table, row, cells and graph element inside the given cell; AddTextBox then adds one input per
 * variable. Element ids come from the criteria's unique identifier with dots replaced by
 * underscores, plus a per-variable counter, so the ids of one criteria row differ from another's.
 * Nothing is nested into the cell when the row is not a criteria row or no scale matches.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Linq;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale;
using System.Web.UI.WebControls;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Trees;
using Fenlalio.BI.MvcLib.Graphs;


namespace AlneDex.EvaluationManagement.Mvc.Evaluation.FlatTreeRowCreators.EvaluationModelEdit
{

    /// <summary>
    /// Acts as a cell creator for the flat tree; the only state it holds is the
    /// CanAssignVariablesValues flag, so one instance treats every row the same way.
    /// </summary>
    [Serializable]
    public class EvaluationCriteriaScaleCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        /// <summary>
        /// When true and the system has at least one variable, AddRowContent adds a second cell
        /// beside the graph with one value input per variable; when false, only the graph is shown.
        /// </summary>
        public bool CanAssignVariablesValues { get; set; }

        /// <summary>
        /// Returns the variables tree from the edit controller's model, or null when the controller
        /// is of any other type.
        /// </summary>
        private NodeBase<MathFunctionVariableModelValueNode> GetVariables(MVCControllerBase controller)
        {
            return (controller is EvaluationSystemEditController) ? ((EvaluationSystemEditController)controller).Model.Variables.Value : null;
        }

        /// <summary>
        /// Follows the same pattern for the scales collection; AddRowContent checks the null result
        /// before searching it.
        /// </summary>
        private RelativeEvaluationScaleModelValueNodeCollectionValueNode GetScales(MVCControllerBase controller)
        {
            return (controller is EvaluationSystemEditController) ? ((EvaluationSystemEditController)controller).Model.Scales : null;
        }


        #region Cells
        /// <summary>
        /// The header cell gets only CSS classes and no text, keeping it on one line with the same
        /// left separator the row cells receive.
        /// </summary>
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            cell.CssClass = "NoBreakLine LeftSeparator";
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // Appends to the existing class list instead of replacing it, so classes set on the
            // cell before this call are kept.
            cell.CssClass += " LeftSeparator";

            // IMPORTANTE - Tem de ser aqui tb
            // Quando apaga uma entidade usa á mesma o RowCreator e, dá pau porque n existe mais. É undefined
            if (rowData.RowCreator is EvaluationCriteriaModelRowCreator)
            {
                // The row creator's Tag carries the criteria model whose scale and identifier
                // drive everything below.
                EvaluationCriteriaModelRowCreator row = (EvaluationCriteriaModelRowCreator)rowData.RowCreator;

                // Assigning a fresh collection drops any children the cell already had, so
                // building the same cell again does not duplicate the graph.
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Get the criteria and scale
                EvaluationCriteriaModel criteria = row.Tag;
                // For an identifier such as "1.2.3" this gives "1_2_3" and ids like
                // "tblGraph_1_2_3"; a dot inside an id would be read as a class separator by CSS
                // selectors.
                string idHtml = criteria.UniqueIdentifier.Value.Replace(".", "_");

                // These are the variables of the system
                NodeBase<MathFunctionVariableModelValueNode> variables = GetVariables(cell.Controller);

                // These are all the scales from this system
                RelativeEvaluationScaleModelValueNodeCollectionValueNode scales = GetScales(cell.Controller);

                // We will search for the chosen scale
                RelativeEvaluationScaleModelValueNode chosenScale = null;

                // First, if no scale exists in the criteria, no need to show an example graph
                if (scales != null && criteria.RelativeEvaluationScaleId.HasValue && criteria.RelativeEvaluationScaleId.Value.HasValue)

                    // We will now look for the actual scale object with the given id
                    chosenScale = scales.Value.ChildNodes
                    .Where(o => o.Value.Id.Value.Value == criteria.RelativeEvaluationScaleId.Value.Value)
                    .FirstOrDefault();

                // If we found the scale, we will create a table to present the graph
                if (chosenScale != null)
                {
                    // Table
                    MVCViewTable tblGraph = new MVCViewTable();
                    // Reached only when the lookup matched: the criteria's scale id is checked at
                    // both nullable levels, compared with each scale's id, and FirstOrDefault
                    // keeps the first match, leaving null when none matches or scales is null,
                    // which skips this block.
                    tblGraph.CssClass = "FullWidth";
                    tblGraph.Id = String.Format("tblGraph_{0}", idHtml);
                    // Each nested element is given the cell's controller, so all of them are
                    // rendered and bound in the same controller context as the flat tree.
                    tblGraph.Controller = cell.Controller;

                    // Row
                    MVCViewTableRow rowGraph = new MVCViewTableRow();
                    rowGraph.Id = String.Format("rowGraph_{0}", idHtml);
                    rowGraph.Controller = cell.Controller;

                    tblGraph.Rows = new MVCViewTableRowCollection();
                    // The graph table has a single row: the graph goes in its first cell, and the
                    // optional variables table in a second cell of the same row.
                    tblGraph.Rows.Add(rowGraph);

                    // Cell
                    MVCViewTableCell cell1Graph = new MVCViewTableCell();
                    cell1Graph.Id = String.Format("cell1Graph_{0}", idHtml);
                    cell1Graph.Controller = cell.Controller;
                    cell1Graph.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    rowGraph.Cells = new MVCViewTableCellCollection();
                    rowGraph.Cells.Add(cell1Graph);

                    // Graph
                    MVCViewGraphElement graph = ScaleGraphHelper.CreateGraph(chosenScale.Value, variables, new Unit("400px"), new Unit("200px"));
                    // The helper draws the chosen scale using the system's variables at 400 by 200
                    // pixels; the id suffix ties the graph to its criteria row.
                    graph.Id = String.Format("graph_{0}", idHtml);
                    graph.Controller = cell.Controller;
                    // The graph's own header is hidden, since the row already identifies the
                    // criteria.
                    graph.DisplayHeader = BooleanValueWrapper.FALSE;
                    graph.ForceInitialize = true;
                    cell1Graph.ChildElements.Add(graph);


                    // Add graph to cell
                    cell1Graph.Height = new Unit("220px");
                    // The cell is 220 pixels high, 20 more than the graph's 200, and its content
                    // is aligned to the top.
                    cell1Graph.CssClass = "AlignTop";

                    // The graph table is attached before the variables cell is built; because
                    // rowGraph is still referenced, the cell added later still shows up in this
                    // same row.
                    cell.ChildElements.Add(tblGraph);

                    if (CanAssignVariablesValues)
                    {
                        // With zero variables no second cell is added, and the graph stays alone
                        // in its row.
                        if (variables.ChildNodesCount > 0)
                        {
                            // Display the numeric textboxes to give value to the variables
                            MVCViewTableCell cell2Graph = new MVCViewTableCell();
                            cell2Graph.Id = String.Format("cell2Graph_{0}", idHtml);
                            cell2Graph.Controller = cell.Controller;
                            // The variables cell takes half of the row width, leaving the rest to
                            // the graph cell.
                            cell2Graph.Width = new Unit("50%");
                            cell2Graph.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                            rowGraph.Cells.Add(cell2Graph);

                            // Table
                            MVCViewTable tblVars = new MVCViewTable();
                            tblVars.Controller = cell.Controller;
                            tblVars.CssClass = "FenlalioGrid";
                            tblVars.Id = String.Format("tblVars_{0}", idHtml);
                            cell2Graph.ChildElements.Add(tblVars);

                            // Row
                            tblVars.Rows = new MVCViewTableRowCollection();
                            // The header row receives its table in the constructor and is also
                            // assigned as the table's HeaderRow, so the column titles render in
                            // the table header, apart from the body rows added below.
                            MVCViewTableHeaderRow rowVarsTitle = new MVCViewTableHeaderRow(tblVars);
                            rowVarsTitle.Id = String.Format("rowVarsTitle_{0}", idHtml);
                            rowVarsTitle.Controller = cell.Controller;
                            rowVarsTitle.Cells = new MVCViewTableHeaderCellCollection();
                            tblVars.HeaderRow = rowVarsTitle;

                            // Cells of row
                            MVCViewTableHeaderCell cellVarTitle1 = new MVCViewTableHeaderCell();
                            cellVarTitle1.Id = String.Format("cellVarTitle1_{0}", idHtml);
                            cellVarTitle1.Controller = cell.Controller;
                            cellVarTitle1.CssClass = "NoBreakLine";
                            cellVarTitle1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                            MVCViewSpan spnVarTitleName = new MVCViewSpan();
                            spnVarTitleName.Id = String.Format("spnVarTitleName_{0}", idHtml);
                            spnVarTitleName.Controller = cell.Controller;
                            spnVarTitleName.CssClass = "NoBreakLine";
                            // Both column titles come from the localized sentence resources, not
                            // from literals.
                            spnVarTitleName.Text = EvaluationManagementSentences.EvaluationMessages.EvaluationCriteriaScaleVariableName;

                            cellVarTitle1.ChildElements.Add(spnVarTitleName);

                            rowVarsTitle.Cells.Add(cellVarTitle1);

                            // Second cell 
                            MVCViewTableHeaderCell cellVarTitle2 = new MVCViewTableHeaderCell();
                            cellVarTitle2.Id = String.Format("cellVarTitle2_{0}", idHtml);
                            cellVarTitle2.Controller = cell.Controller;
                            cellVarTitle2.CssClass = "NoBreakLine";
                            cellVarTitle2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                            MVCViewSpan spnVarTitleValue = new MVCViewSpan();
                            spnVarTitleValue.Id = String.Format("spnVarTitleValue_{0}", idHtml);
                            spnVarTitleValue.Controller = cell.Controller;
                            spnVarTitleValue.Text = EvaluationManagementSentences.EvaluationMessages.EvaluationCriteriaScaleVariableValue;

                            cellVarTitle2.ChildElements.Add(spnVarTitleValue);

                            rowVarsTitle.Cells.Add(cellVarTitle2);

                            // Variables
                            int counter = 1;
                            // The counter starts at 1 and grows after each variable, so for
                            // criteria 1_2_3 with three variables the rows are rowVars_1_2_3_1 to
                            // rowVars_1_2_3_3; the same counter passed to AddTextBox gives
                            // txtVarValue_1_2_3_1 onwards, keeping input ids distinct per criteria
                            // and variable.
                            foreach (MathFunctionVariableModelValueNode node in variables.ChildNodes)
                            {
                                // One row for each variable
                                MVCViewTableRow rowVar = new MVCViewTableRow();
                                rowVar.Id = String.Format("rowVars_{0}_{1}", idHtml, counter);
                                rowVar.Controller = cell.Controller;
                                rowVar.Cells = new MVCViewTableCellCollection();

                                MVCViewTableCell cellVar1 = new MVCViewTableCell();
                                cellVar1.Id = String.Format("cellVar1_{0}_{1}", idHtml, counter);
                                cellVar1.Controller = cell.Controller;
                                cellVar1.CssClass = "NoBreakLine";
                                cellVar1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                MVCViewSpan spnVarName = new MVCViewSpan();
                                spnVarName.Id = String.Format("spnVarName_{0}_{1}", idHtml, counter);
                                spnVarName.Controller = cell.Controller;
                                // The first cell shows the variable's label; the second holds its
                                // editable value.
                                spnVarName.Text = node.Value.Label;

                                cellVar1.ChildElements.Add(spnVarName);

                                rowVar.Cells.Add(cellVar1);

                                // Second cell 
                                MVCViewTableCell cellVar2 = new MVCViewTableCell();
                                cellVar2.Id = String.Format("cellVar2_{0}_{1}", idHtml, counter);
                                cellVar2.Controller = cell.Controller;
                                cellVar2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                // Add textbox with no label and value get from the variable
                                AddTextBox(cell, counter, node, cellVar2, criteria);

                                rowVar.Cells.Add(cellVar2);

                                tblVars.Rows.Add(rowVar);

                                counter++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a two-cell table with a "Select Scale" caption and a select listing every scale,
        /// bound to the given value node that holds the criteria's scale id.
        /// </summary>
        private void AddScalesDropDown(MVCViewTableCell contentCell, string idHtml, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode valueNode, RelativeEvaluationScaleModelValueNodeCollectionValueNode scales)
        {
            MVCViewTable tblScale = new MVCViewTable();
            contentCell.ChildElements.Add(tblScale);
            tblScale.CssClass = "FullWidth";
            tblScale.Id = String.Format("tblScale_{0}", idHtml);
            tblScale.Controller = contentCell.Controller;

            MVCViewTableRow rowTitleScale = new MVCViewTableRow();
            rowTitleScale.Cells = new MVCViewTableCellCollection();
            tblScale.Rows = new MVCViewTableRowCollection();
            tblScale.Rows.Add(rowTitleScale);

            MVCViewTableCell cellTitleScale1 = new MVCViewTableCell();
            cellTitleScale1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            rowTitleScale.Cells.Add(cellTitleScale1);

            MVCViewSpan spnTitle = new MVCViewSpan();
            spnTitle.Id = String.Format("spnTitleValue_{0}", idHtml);
            spnTitle.Controller = contentCell.Controller;
            spnTitle.Text = new StringValueWrapper("Select Scale");

            cellTitleScale1.ChildElements.Add(spnTitle);

            MVCViewTableCell cellTitleScale2 = new MVCViewTableCell();
            cellTitleScale2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            rowTitleScale.Cells.Add(cellTitleScale2);

            MVCViewSelect selScales = new MVCViewSelect();
            // Prefixes the id with an underscore and suffixes it with the criteria's html-safe
            // identifier, so each criteria row gets its own select.
            selScales.Id = String.Format("_selScales_{0}", idHtml);
            selScales.Controller = contentCell.Controller;
            // The delegate returns the passed node, so the select reads its value from that node
            // and posts it back to the same node.
            selScales.ValueNode = () => { return valueNode; };
            selScales.Width = new Unit("150px");
            // Visibility is evaluated lazily through a delegate, hiding the select when the node
            // is null or itself hidden.
            selScales.IsVisible = new DelegateValueWrapper<bool?>(() => { return valueNode != null && valueNode.IsVisible; });
            // One option per scale: the name is the text and the id is the value. When the node
            // already holds 5, the option whose scale id equals 5 is marked selected, and with no
            // stored value none is.
            selScales.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<RelativeEvaluationScaleModelValueNode, RelativeEvaluationScaleModel>(scales, new MVCViewOptionValueNodeCreator<RelativeEvaluationScaleModelValueNode, RelativeEvaluationScaleModel>((scaleItem) =>
            {
                // The text of the option is the name of the scale
                return new MVCViewOption()
                {
                    Text = scaleItem.Value.Name,
                    // The value of the option is the scale identifier
                    Value = scaleItem.Value.Id,
                    // The option will be selected if there is a value already for this criteria
                    Selected = valueNode != null && valueNode.HasValue && valueNode.Value.HasValue && valueNode.Value.Value.Equals(scaleItem.Value.Id.Value),
                };
            }));

            // The delegate always returns true, so the scale field is always flagged as required.
            valueNode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });

            // Changing the selection sends an Ajax GET to the ScaleChanged action of the
            // controller and area that own the cell, so the server learns which scale was picked.
            selScales.OnChange.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = contentCell.Controller.AreaName,
                ControllerName = contentCell.Controller.ControllerName,
                ActionName = "ScaleChanged",
                UseAjax = true,
                Method = HttpVerbs.Get,
                // Set the name of the argument in the controller as "scale"
                // Pass to the arguments the value in the selScales item. This will be used to get the Id of the selected scale
                // In the controller, the scale will be fetch in the scales variable
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument(){ Name = "scale", Value = new MVCViewFormElementArgumentValue(){ Element = ()=>{ return selScales; } } }
                    })
            });

            // The select is attached only after its options, visibility and change trigger are
            // configured.
            cellTitleScale2.ChildElements.Add(selScales);
        }

        /// <summary>
        /// Adds a plain text input for one variable; both the ValueNode delegate and the initial
        /// Value point at GivenValueText, so the shown text and the posted text use the same field,
        /// limited to 200 characters.
        /// </summary>
        private void AddTextBox(MVCViewTableCell contentCell, int counter, MathFunctionVariableModelValueNode node, MVCViewTableCell cellVar2, EvaluationCriteriaModel criteria)
        {
            MVCViewTextBox txtVarValue = new MVCViewTextBox();
            txtVarValue.Id = String.Format("txtVarValue_{0}_{1}", criteria.UniqueIdentifier.Value.Replace(".", "_"), counter);
            txtVarValue.Controller = contentCell.Controller;
            txtVarValue.ValueNode = () => { return node.Value.GivenValueText; };
            txtVarValue.Value = node.Value.GivenValueText;
            txtVarValue.MaxLength = 200;

            cellVar2.ChildElements.Add(txtVarValue);
        }

        /// <summary>
        /// Builds an input bound to the numeric GivenValue instead, masked to positive decimals; it
        /// shares AddTextBox's id format, including the counter suffix.
        /// </summary>
        private void AddNumericBox(MVCViewTableCell contentCell, int counter, MathFunctionVariableModelValueNode node, MVCViewTableCell cellVar2, EvaluationCriteriaModel criteria)
        {
            MvcViewNumericBox txtVarValue = new MvcViewNumericBox();
            txtVarValue.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.DecimalPositive;
            txtVarValue.Id = String.Format("txtVarValue_{0}_{1}", criteria.UniqueIdentifier.Value.Replace(".", "_"), counter);
            txtVarValue.Controller = contentCell.Controller;
            txtVarValue.ValueNode = () => { return node.Value.GivenValue; };
            txtVarValue.Value = node.Value.GivenValue;
            txtVarValue.MaxLength = 200;

            cellVar2.ChildElements.Add(txtVarValue);
        }
        #endregion
    }
}
