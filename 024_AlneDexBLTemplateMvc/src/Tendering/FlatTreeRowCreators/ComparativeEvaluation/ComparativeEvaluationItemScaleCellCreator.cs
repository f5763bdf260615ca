/*
 * Builds the header and the per-row contents of a flat-tree column that shows the evaluation scale
 * of each comparative evaluation item. The header holds the column title and a checkbox bound to
 * ShowGraphs. Clicking it runs client script and makes an AJAX call to the controller's
 * "HideShowGraphs" action, passing the checkbox value. For rows built by
 * ComparativeEvaluationItemModelRowCreator, a div is filled with either a graph plus a best/worst
 * case table or a formula label. The div is hidden when ShowGraphs is false. Interval details are
 * appended to it whenever the scale has a value.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.RequestEvaluation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Linq;
using System.Web.UI.WebControls;
using Fenlalio.BI.MvcLib.Graphs;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeEvaluation
{
    [Serializable]
    public class ComparativeEvaluationItemScaleCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public TranslatorValueWrapper ColumnTitle { get; set; }

        /// <summary>
        /// The header reads this null-safely, but AddRowContent reads ShowGraphs.Value.Value
        /// directly, so it must be set and hold a value before any row is rendered.
        /// </summary>
        public BooleanValueNode ShowGraphs { get; set; }

        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            cell.CssClass += " NoBreakLine LeftSeparator";

            // Assigning a new collection discards any children the cell already had, so the header
            // always holds exactly what is added below.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            cell.ChildElements.Add(new MVCViewSpan
            {
                Text = ColumnTitle
            });
            cell.ChildElements.Add(new MVCViewBreakline());

            // ValueNode is a lambda, so the node is read when the framework evaluates it.
            // IsChecked only sets the initial state, defaulting to unchecked when ShowGraphs is
            // null.
            MVCViewCheckBox check = new MVCViewCheckBox()
            {
                Id = "hideShowGraphs",
                Controller = cell.Controller,
                ValueNode = () => ShowGraphs,
                IsEnabled = true,
                IsChecked = ShowGraphs?.Value ?? false
            };

            // Two triggers are added to OnClick: this script one first, then the AJAX action call.
            check.OnClick.Add(new MVCViewElementJavascriptTrigger()
            {
                Javascript = "collapseGraphs(this);"
            });

            // The "value" argument takes its value from the checkbox form element. The lambda
            // captures check, which is assigned by the time the trigger evaluates it.
            check.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                ActionName = "HideShowGraphs",
                UseAjax = true,
                AreaName = cell.Controller.AreaName,
                ControllerName = cell.Controller.ControllerName,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                {
                    Name = "value",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => check
                    }
                }
            )
            });

            cell.ChildElements.Add(check);

            MVCViewSpan noteCheckbox = new MVCViewSpan
            {
                Text = BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsGraphsText
            };
            noteCheckbox.CssClass = "SmallText";

            cell.ChildElements.Add(noteCheckbox);
        }

        /// <summary>
        /// Only rows whose creator is ComparativeEvaluationItemModelRowCreator get content. Any
        /// other row only receives the CSS classes.
        /// </summary>
        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            cell.CssClass += " LeftSeparator AlignTop";

            if (rowData.RowCreator is ComparativeEvaluationItemModelRowCreator)
            {
                ComparativeEvaluationItemModelRowCreator rowCreator = (ComparativeEvaluationItemModelRowCreator)rowData.RowCreator;
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                ReplyEvaluationItemModel evaluation = rowCreator.Tag.Model;
                RelativeEvaluationScaleModelValueNode evaluationScale = evaluation.ParsedScale;
                // Dots become underscores, for example "2.1.3" becomes "2_1_3". The result is
                // passed to AddIntervalsDetails as the criteria identifier.
                string criteriaIdentifier = evaluation.CriteriaIdentifier.Value.Replace(".", "_");

                MVCViewDiv divContainer = new MVCViewDiv()
                {
                    Controller = cell.Controller,
                    CssClass = "GraphContainer",
                };

                // The container is always built. When graphs are off, only its display is set to
                // none.
                if (!ShowGraphs.Value.Value)
                {
                    divContainer.Display = MVCViewElementDisplay.None;
                }

                divContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The container is attached before it is filled. Elements added to its collection
                // later still end up in the cell.
                cell.ChildElements.Add(divContainer);

                // The graph branch requires a scale with intervals and child nodes, and no
                // interval whose matching score is defined as a Function. Each step is null and
                // HasValue checked, so incomplete intervals simply fail to match.
                if (evaluationScale != null && evaluationScale.HasValue && evaluationScale.Value.Intervals != null && evaluationScale.Value.Intervals.HasValue && evaluationScale.Value.Intervals.Value.ChildNodes != null &&
                    evaluationScale.Value.Intervals.Value.ChildNodes.FirstOrDefault(o => o != null && o.HasValue && o.Value.MatchingScore != null && o.Value.MatchingScore.HasValue && o.Value.MatchingScore.Value.DefinitionType != null && o.Value.MatchingScore.Value.DefinitionType.HasValue && o.Value.MatchingScore.Value.DefinitionType.Value == ScoreDefinitionTypeDataContract.Function) == null)
                {
                    // The graph is sized 400 by 200 pixels from the scale, with the row index
                    // passed through.
                    MVCViewGraphElement graph = EvaluationScaleGraphHelper.CreateGraph(evaluationScale.Value, null, new Unit("400px"), new Unit("200px"), rowData.Index);
                    graph.Controller = cell.Controller;

                    divContainer.ChildElements.Add(graph);

                    #region CriteriaIntervals

                    // One row of four cells follows: best case label, best case value, worst case
                    // label, worst case value.
                    MVCViewTable tableInfoIntervals = new MVCViewTable();
                    divContainer.ChildElements.Add(tableInfoIntervals);
                    tableInfoIntervals.Controller = cell.Controller;
                    tableInfoIntervals.Rows = new MVCViewTableRowCollection();

                    MVCViewTableRow row = CreateRow(tableInfoIntervals);
                    MVCViewTableCell cellBestCaseLabel = CreateCell(row);
                    // The translated label falls back to "Best Case" through DefaultValue.
                    MVCViewSpan localizeBestCaseLabel = CreateSpan(cellBestCaseLabel, new TranslatorValueWrapper()
                    {
                        ScreenCode = "Global.Actions.BestCase",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("Best Case")
                    });
                    localizeBestCaseLabel.CssClass = "SmallText Bold";

                    MVCViewTableCell cellBestCaseValue = CreateCell(row);
                    MvcViewNumericBox txtBestCase = CreateNumericBox(cellBestCaseValue, evaluation.CalculatedBestCase);
                    txtBestCase.CssClass = "SmallText";
                    // The calculated values are shown in disabled boxes, so they are display-only
                    // here.
                    txtBestCase.IsEnabled = false;

                    MVCViewTableCell cellWorstCaseLabel = CreateCell(row);
                    MVCViewSpan localizeWorstCaseLabel = CreateSpan(cellWorstCaseLabel, new TranslatorValueWrapper()
                    {
                        ScreenCode = "Global.Actions.WorstCase",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("Worst Case")
                    });
                    localizeWorstCaseLabel.CssClass = "SmallText Bold";

                    MVCViewTableCell cellWorstCaseValue = CreateCell(row);
                    MvcViewNumericBox txtWorstCase = CreateNumericBox(cellWorstCaseValue, evaluation.CalculatedWorstCase);
                    txtWorstCase.CssClass = "SmallText";
                    txtWorstCase.IsEnabled = false;

                    #endregion
                }
                else if (evaluationScale != null && evaluationScale.HasValue)
                {
                    MVCViewSpan formulaLabel = new MVCViewSpan();
                    formulaLabel.CssClass = "Bold";
                    formulaLabel.Controller = cell.Controller;
                    formulaLabel.Text = BusinessLineSentences.TenderingMessages.Formula;

                    divContainer.ChildElements.Add(formulaLabel);
                    // Takes the first Function interval when Intervals has a value. Otherwise it
                    // is null.
                    EvaluationScaleIntervalModelValueNode intervalValue = evaluationScale.Value.Intervals.HasValue ? evaluationScale.Value.Intervals.Value.ChildNodes.FirstOrDefault(o => o.Value.MatchingScore.Value.DefinitionType.Value == ScoreDefinitionTypeDataContract.Function) : null;
                    MVCViewSpan span = new MVCViewSpan();
                    span.Controller = cell.Controller;
                    // Without a matching interval, the span is still added but has no text.
                    if (intervalValue != null)
                    {
                        span.Text = intervalValue.Value.MatchingScore.Value.MathFunctionLabel;
                    }

                    divContainer.ChildElements.Add(span);
                }

                #region Generic details for information

                // This runs after either branch, passing an empty variable node collection
                // together with the scale.
                if (evaluationScale != null && evaluationScale.HasValue)
                {
                    EvaluationCriteriaScaleCellCreator.AddIntervalsDetails(divContainer, criteriaIdentifier, new NodeBase<MathFunctionVariableModelValueNode>(), evaluationScale);
                }

                #endregion
            }
        }

        #region Auxiliar

        /// <summary>
        /// Each helper copies the controller from its parent, initialises the child collection so
        /// later Add calls have a target, appends the new element to the parent and returns it.
        /// </summary>
        private static MVCViewTableRow CreateRow(MVCViewTable table)
        {
            MVCViewTableRow row = new MVCViewTableRow();
            row.Controller = table.Controller;
            row.Cells = new MVCViewTableCellCollection();

            table.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Cells are appended in call order, which fixes the label/value column order of the
        /// intervals row.
        /// </summary>
        private static MVCViewTableCell CreateCell(MVCViewTableRow row)
        {
            MVCViewTableCell cell = new MVCViewTableCell();
            cell.Controller = row.Controller;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            row.Cells.Add(cell);
            return cell;
        }

        /// <summary>
        /// The text is assigned as the wrapper itself, so translated labels keep their translator
        /// wrapper.
        /// </summary>
        private static MVCViewSpan CreateSpan(MVCViewTableCell cell, IValueWrapper<string> content)
        {
            MVCViewSpan span = new MVCViewSpan();
            span.Controller = cell.Controller;
            span.Text = content;

            cell.ChildElements.Add(span);
            return span;
        }

        /// <summary>
        /// Values are formatted with the EuroMoneyExtended mask and two decimal digits.
        /// </summary>
        private static MvcViewNumericBox CreateNumericBox(MVCViewTableCell cell, INumericValueWrapper content)
        {
            MvcViewNumericBox span = new MvcViewNumericBox();
            span.Controller = cell.Controller;
            span.Value = content;
            span.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.EuroMoneyExtended;
            span.DecimalDigits = new ShortValueWrapper(2);

            cell.ChildElements.Add(span);
            return span;
        }

        #endregion
    }
}
