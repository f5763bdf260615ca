/*
 * Builds the view-element tree for the task groups ("steps") of one workflow row in a dossier
 * view. InitializeStepsElement creates a repeater bound to the redefined workflow's task groups,
 * and its element creator builds one repeater element per task group, holding the step row and the
 * step-repeater row. The step row holds a single cell spanning three columns, which collects a
 * header span, a second step element and a spacer. The header span formats order, type and
 * required approvals into one sentence and serializes those values into a data attribute. The
 * workflow row index and the step row index are passed through every call so that element Ids stay
 * unique per row.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class ProcedureWorkflowDossierViewControllerGenerated : BusinessLineControllerBase<Models.ProcedureWorkflowDossierViewModel>
    {
        /// <summary>
        /// The repeater Id carries only the workflow index, so rowIdxWorkflows 2 gives
        /// "rptSteps_2". ValueNode is a lambda, so the task groups are read when the repeater asks
        /// for them, not here.
        /// </summary>
        public virtual MVCViewRepeater InitializeStepsElement(MVCViewElement parent, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewRepeater rptSteps;
            rptSteps = new MVCViewRepeater
            {
                    Controller = this,
                    Id = $"rptSteps_{rowIdxWorkflows}",
                    ValueNode = () => item.Value.RedefinedWorkflow.Value.TaksGroups,
                    ParentElement = parent,
            };
            // The creator receives TaksGroups as read now, and its lambda captures rptSteps so
            // each element joins this repeater. For each task group it creates an element at
            // rowIdxSteps. The item holding the step row and the step-repeater row is added only
            // while RedefinedWorkflow and TaksGroups both have values. Otherwise it returns an
            // element with no items.
            rptSteps.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ApprovalWorkflowTaskGroupModelValueNode, ApprovalWorkflowTaskGroupModel>(item.Value.RedefinedWorkflow.Value.TaksGroups, (rowIdxSteps, stepsItem) => { MVCViewRepeaterElement element;element = new(rptSteps, rowIdxSteps) { Controller = this }; if (item.Value.RedefinedWorkflow.HasValue && item.Value.RedefinedWorkflow.Value.TaksGroups.HasValue) { MVCViewRepeaterElementItem itemElement; itemElement = new (element) { ParentElement = element }; element.Items.Add(itemElement); var trStepRow = InitializeConditionalStepsStepRowElement(itemElement, stepsItem, rowIdxSteps, item, rowIdxWorkflows); itemElement.Elements.Add(trStepRow); var trStepRowStepsRepeater = InitializeConditionalStepsStepRepeaterRowElement(itemElement, stepsItem, rowIdxSteps, item, rowIdxWorkflows); itemElement.Elements.Add(trStepRowStepsRepeater); } return element; });
            // The node identifier is attached only when the workflow item, its redefined workflow
            // and an enabled task-group node all exist. Its Name matches the repeater Id, so the
            // model node and the view element share one name.
            if (item.HasValue && item.Value.RedefinedWorkflow.HasValue && item.Value.RedefinedWorkflow.Value.TaksGroups != null && item.Value.RedefinedWorkflow.Value.TaksGroups.IsEnabled)
            {
                var rptStepsId = new MVCViewElementNodeIdentifier(item.Value.RedefinedWorkflow.Value.TaksGroups);
                rptStepsId.Name = $"rptSteps_{rowIdxWorkflows}";
                item.Value.RedefinedWorkflow.Value.TaksGroups.NodeId = rptStepsId;
            }

            return rptSteps;
        }

        /// <summary>
        /// The Id joins both indexes, for example rowIdxWorkflows 1 and rowIdxSteps 0 give
        /// "rpteConditionalSteps_1_trStepRow_0". The row gets exactly one cell.
        /// </summary>
        public virtual MVCViewTableRow InitializeConditionalStepsStepRowElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewTableRow trStepRow;
            trStepRow = new MVCViewTableRow
            {
                    Controller = this,
                    Id = $"rpteConditionalSteps_{rowIdxWorkflows}_trStepRow_{rowIdxSteps}",
                    ParentElement = parent,
                    Cells = new(),
            };

            var tdStepsAllInfo = InitializeConditionalStepsStepRowStepsAllInfoElement(trStepRow, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            trStepRow.Cells.Add(tdStepsAllInfo);

            return trStepRow;
        }  

        /// <summary>
        /// The cell's Id extends the row's Id with "_tdStepsAllInfo", and it spans three columns.
        /// </summary>
        public virtual MVCViewTableCell InitializeConditionalStepsStepRowStepsAllInfoElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewTableCell tdStepsAllInfo;
            tdStepsAllInfo = new MVCViewTableCell
            {
                    Controller = this,
                    Id = $"rpteConditionalSteps_{rowIdxWorkflows}_trStepRow_{rowIdxSteps}_tdStepsAllInfo",
                    ParentElement = parent,
                    ChildElements = new(),
ColumnSpan = new IntValueWrapper(3),                };

            // Children are appended in this order: header span, second step element, spacer. Each
            // child receives the cell as its parent.
            var step012Gen = InitializeStep012GenElement(tdStepsAllInfo, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            tdStepsAllInfo.ChildElements.Add(step012Gen);
            var step01Gen = InitializeStep01GenElement(tdStepsAllInfo, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            tdStepsAllInfo.ChildElements.Add(step01Gen);
            var spacer2 = InitializeSpacer2Element(tdStepsAllInfo, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            tdStepsAllInfo.ChildElements.Add(spacer2);
tdStepsAllInfo.ColumnSpan = new IntValueWrapper(3);

            return tdStepsAllInfo;
        }  

        /// <summary>
        /// The sentence "Step {0} - {1} ({2})" is filled from Order, Type and
        /// ApprovalsRequiredForSuccess. For example, Order 2, type T and 3 approvals give "Step 2 -
        /// T (3)". HelpText and Title share one wrapper instance, while Text gets its own.
        /// </summary>
        public virtual MVCViewSpan InitializeStep012GenElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewSpan spnStep012Gen;
            var spnStep012GenExpressionText = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("Step {0} - {1} ({2})"),
                Values = new()
                {
                    stepsItem.Value.Order,
                    stepsItem.Value.Type,
                    stepsItem.Value.ApprovalsRequiredForSuccess
                }
            };
            // The span is visible only while ApprovalsRequiredForSuccess has a value. The check
            // runs through a delegate, so it reflects the current model value.
            spnStep012Gen = new MVCViewSpan($"BusinessLine.Workflow.ProcedureWorkflowDossierView.spnStep012Gen@@")
            {
                    Controller = this,
                    Id = $"spnStep012Gen_{rowIdxWorkflows}_{rowIdxSteps}",
                    CssClass = "MenuItemCell Bold LineHeight30",
                    IsVisible = new DelegateValueWrapper<bool?>(() => stepsItem.Value.ApprovalsRequiredForSuccess.HasValue),
                    ParentElement = parent,
HelpText = spnStep012GenExpressionText, Title = spnStep012GenExpressionText,
                    Text = new StringFormatValueWrapper
                    {
                        FormatString = new StringValueWrapper("Step {0} - {1} ({2})"),
                        Values = new()
                        {
                            stepsItem.Value.Order,
                            stepsItem.Value.Type,
                            stepsItem.Value.ApprovalsRequiredForSuccess
                        }
                    },
            };
            // Text was just set to a StringFormatValueWrapper, so this block runs for every span
            // built here.
            if (spnStep012Gen.Text is StringFormatValueWrapper)
            {
                // Each placeholder value becomes a string, or an empty string when the model value
                // is absent, and is kept in the same order as the format arguments.
                var values = new List<object>
                {
                    new { valueLiteral = string.Empty, value = stepsItem.Value.Order.HasValue ? stepsItem.Value.Order.Value.ToString() : string.Empty },
                    new { valueLiteral = string.Empty, value = stepsItem.Value.Type.HasValue ? stepsItem.Value.Type.Value.ToString() : string.Empty },
                    new { valueLiteral = string.Empty, value = stepsItem.Value.ApprovalsRequiredForSuccess.HasValue ? stepsItem.Value.ApprovalsRequiredForSuccess.Value.ToString() : string.Empty }
                };
                // The values are serialized into the data-sentencevalues attribute so the three
                // sentence parts travel with the rendered span.
                spnStep012Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }

            return spnStep012Gen;
        }  

    }
}
