/*
 * Builds the header cell and the per-row cells of a flat-tree column that shows the evaluation
 * scale of each reply evaluation item. The header holds the column title, a checkbox bound to the
 * ShowGraphs node and a caption; clicking the checkbox runs a client script and an Ajax call to
 * the controller's HideShowGraphs action. Each row cell gets a container div that stays hidden
 * unless ShowGraphs holds true. Inside it goes either a graph with best- and worst-case boxes or a
 * formula label, followed by the interval details. The small static helpers create each child
 * element, copy the parent's Controller and attach the child to its parent.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.RequestEvaluation;
using System.Web.UI.WebControls;
using Fenlalio.BI.MvcLib.Graphs;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ReplyEvaluation
{
    /// <summary>
    /// Implements the flat-tree cell creator contract, so the tree calls AddHeaderContent once for
    /// the column header and AddRowContent for each row.
    /// </summary>
    [Serializable]
    public class ReplyEvaluationItemScaleCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public TranslatorValueWrapper ColumnTitle { get; set; }
        /// <summary>
        /// Shared by the header checkbox and every row container, so the checked state and the
        /// initial visibility of the graphs always come from the same node.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowGraphs { get; set; }
        public void AddHeaderContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell cell)
        {
            cell.CssClass = "NoBreakLine LeftSeparator";
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan span = new MVCViewSpan();
            span.Text = ColumnTitle;
            cell.ChildElements.Add(span);
            MVCViewBreakline breakLine = new MVCViewBreakline();
            cell.ChildElements.Add(breakLine);
            MVCViewCheckBox check = new MVCViewCheckBox();
            check.Id = "hideShowGraphs";
            check.Controller = cell.Controller;
            check.ValueNode = () => ShowGraphs;
            check.IsEnabled = true;
            // The box starts checked only when the node exists, has a value and that value is
            // true; a null or empty node counts as unchecked.
            check.IsChecked = ShowGraphs != null && ShowGraphs.HasValue && ShowGraphs.Value == true;
            check.OnClick.Add(new MVCViewElementJavascriptTrigger
            {
                Javascript = "collapseGraphs(this);"
            });
            // This is the same collection as check.OnClick, so the Ajax trigger added below is
            // placed after the JavaScript trigger in the click list.
            var clickTrigger = check.OnClick;
            {
                var actionTrigger = new MVCViewElementCallActionTrigger();

                actionTrigger.ActionName = "HideShowGraphs";

                actionTrigger.UseAjax = true;
                actionTrigger.AreaName = cell.Controller.AreaName;
                actionTrigger.ControllerName = cell.Controller.ControllerName;
                // The single "value" argument is read from the checkbox form element itself, so
                // the action receives the box's current state.
                actionTrigger.Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
                    {
                        Name = "value",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => check
                        }
                    }
                };

                clickTrigger.Add(actionTrigger);

                cell.ChildElements.Add(check);

                span = new MVCViewSpan();
                span.Text = BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsGraphsText;
                span.CssClass = "SmallText";
                cell.ChildElements.Add(span);
            }
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // Appended with a leading space so CSS classes already set on the cell are kept.
            cell.CssClass += " LeftSeparator AlignTop";
            // Rows built by any other row creator get only the CSS classes and no content.
            if (rowData.RowCreator is ReplyEvaluationItemModelRowCreator rowCreator)
            {
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                ReplyEvaluationItemModel rei = rowCreator.Tag;
                RelativeEvaluationScaleModelValueNode parsedScale = rowCreator.Tag.ParsedScale;
                // Dots in the criteria identifier become underscores, for example "2.1.3" becomes
                // "2_1_3", so the graph id "graph_2_1_3" has no dots, which CSS selectors read as
                // class separators.
                var uniqueId = rowCreator.Tag.CriteriaIdentifier.Value.Replace(".", "_");
                var div = new MVCViewDiv();
                div.Controller = cell.Controller;
                div.CssClass = "GraphContainer";
                // Same test as the header checkbox: the container is hidden unless ShowGraphs
                // holds true, keeping the initial row state in step with the checkbox.
                if (ShowGraphs == null || !ShowGraphs.HasValue || ShowGraphs.Value != true)
                {
                    div.Display = MVCViewElementDisplay.None;
                }

                div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                cell.ChildElements.Add(div);
                // Despite its name, this is true only when the scale has a value, its intervals
                // have a value, and no interval's matching score has the NoMininumThreshold
                // definition type; in that case the graph branch is taken.
                bool hasNoMinimumThreshold = parsedScale != null && parsedScale.HasValue && parsedScale.Value.Intervals.HasValue && parsedScale.Value.Intervals.Value.ChildNodes.FirstOrDefault(o => o.Value.MatchingScore.Value.DefinitionType.Value == ScoreDefinitionTypeDataContract.NoMininumThreshold) == null;
                if (hasNoMinimumThreshold)
                {
                    // The graph is built from the parsed scale with fixed sizes of 400px and
                    // 200px, and its id is made unique per criterion below.
                    var graph = EvaluationScaleGraphHelper.CreateGraph(parsedScale.Value, null, new Unit("400px"), new Unit("200px"), 0);
                    graph.Id = String.Format("graph_{0}", uniqueId);
                    graph.Controller = cell.Controller;
                    div.ChildElements.Add(graph);
                    var table = new MVCViewTable();
                    div.ChildElements.Add(table);
                    table.Controller = cell.Controller;
                    // Rows must exist before CreateRow is called, because the helper adds straight
                    // into table.Rows.
                    table.Rows = new MVCViewTableRowCollection();
                    {
                        // One row of four cells: a best-case label, its value, a worst-case label
                        // and its value.
                        var row1 = CreateRow(table);
                        var cell1 = CreateCell(row1);
                        var span1 = CreateSpan(cell1, new TranslatorValueWrapper
                        {
                            ScreenCode = "Global.Actions.BestCase",
                            ScopeCode = SentenceTypeDataContract.CompanyLevelModule,
                            DefaultValue = new StringValueWrapper("Best Case")
                        });
                        span1.CssClass = "SmallText Bold";
                        var cell2 = CreateCell(row1);
                        var numbericBox1 = CreateNumericBox(cell2, rei.CalculatedBestCase);
                        numbericBox1.CssClass = "SmallText";
                        // The calculated cases are shown read-only.
                        numbericBox1.IsEnabled = false;
                        var cell3 = CreateCell(row1);
                        var span2 = CreateSpan(cell3, new TranslatorValueWrapper
                        {
                            ScreenCode = "Global.Actions.WorstCase",
                            ScopeCode = SentenceTypeDataContract.CompanyLevelModule,
                            DefaultValue = new StringValueWrapper("Worst Case")
                        });
                        span2.CssClass = "SmallText Bold";
                        var cell4 = CreateCell(row1);
                        var numbericBox2 = CreateNumericBox(cell4, rei.CalculatedWorstCase);
                        numbericBox2.CssClass = "SmallText";
                        numbericBox2.IsEnabled = false;
                    }
                }
                else if (parsedScale != null && parsedScale.HasValue)
                {
                    var header = new MVCViewSpan();
                    header.CssClass = "Bold";
                    header.Controller = cell.Controller;
                    header.Text = BusinessLineSentences.TenderingMessages.Formula;
                    div.ChildElements.Add(header);
                    // First cannot fail here: when intervals have a value, the branch test above
                    // guarantees a matching interval exists; with no intervals the result is null
                    // and no formula is shown.
                    var minimalThresholdInterval = parsedScale.Value.Intervals.HasValue ? parsedScale.Value.Intervals.Value.ChildNodes.First(o => o.Value.MatchingScore.Value.DefinitionType.Value == ScoreDefinitionTypeDataContract.NoMininumThreshold) : (EvaluationScaleIntervalModelValueNode)null;
                    if (minimalThresholdInterval != null)
                    {
                        var formula = new MVCViewSpan();
                        formula.Controller = cell.Controller;
                        formula.Text = minimalThresholdInterval.Value.MatchingScore.Value.MathFunctionLabel;
                        div.ChildElements.Add(formula);
                    }
                }

                // Runs after either branch, so interval details follow the graph or the formula
                // whenever the scale has a value; an empty variable node is passed.
                if (parsedScale != null && parsedScale.HasValue)
                {
                    EvaluationCriteriaScaleCellCreator.AddIntervalsDetails(div, uniqueId, new NodeBase<MathFunctionVariableModelValueNode>(), parsedScale);
                }
            }
        }

        /// <summary>
        /// Each helper sets the new element's Controller from its parent and adds it to the parent
        /// before returning it, so callers only style the result.
        /// </summary>
        private static MVCViewTableRow CreateRow(MVCViewTable table)
        {
            var row = new MVCViewTableRow();
            row.Controller = table.Controller;
            row.Cells = new MVCViewTableCellCollection();
            table.Rows.Add(row);
            return row;
        }

        private static MVCViewTableCell CreateCell(MVCViewTableRow row)
        {
            MVCViewTableCell cell = new MVCViewTableCell();
            cell.Controller = row.Controller;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            row.Cells.Add(cell);
            return cell;
        }

        private static MVCViewSpan CreateSpan(MVCViewTableCell cell, IValueWrapper<String> content)
        {
            var span = new MVCViewSpan();
            span.Controller = cell.Controller;
            span.Text = content;
            cell.ChildElements.Add(span);
            return span;
        }

        /// <summary>
        /// Binds the box to the given numeric wrapper with a decimal mask and two decimal digits.
        /// </summary>
        private static MvcViewNumericBox CreateNumericBox(MVCViewTableCell cell, INumericValueWrapper content)
        {
            var box = new MvcViewNumericBox();
            box.Controller = cell.Controller;
            box.Value = content;
            box.MaskType = NumberDataMask.Decimal;
            box.DecimalDigits = new ShortValueWrapper(2);
            cell.ChildElements.Add(box);
            return box;
        }
    }
}
