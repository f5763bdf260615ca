/*
 * Builds part of a view element tree for each workflow row and step row: a step heading span, a
 * spacer literal, and a table row holding a repeater with one table row of three cells per task.
 * Each method takes the parent element, the current step and workflow value nodes and their row
 * indices, and combines the indices into element Ids so that every element inside the nested
 * repeaters gets a distinct Id. Control runs from the step row to the tasks repeater, then through
 * its per-task creator to the task row and then its cells. Visibility is read through delegates,
 * so it is evaluated when asked for rather than at construction.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Workflow.Models;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Json;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.ServiceContracts;
    
    /// <summary>
    /// Defines the <see cref="ProcedureWorkflowDossierViewControllerGenerated" />.
    /// </summary>
    public abstract partial class ProcedureWorkflowDossierViewControllerGenerated : BusinessLineControllerBase<ProcedureWorkflowDossierViewModel>
    {
        #region Workflows View
        #region spnStep01
        /// <summary>
        /// Initialize children of spnStep01.
        /// </summary>
        /// <returns>The <see cref="MVCViewSpan"/>.</returns>
        public virtual MVCViewSpan InitializeStep01GenElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, Int32 rowIdxSteps, ProcedureWorkflowHookModelValueNode item, Int32 rowIdxWorkflows)
        {
            // Title, HelpText and Text all format "Step {0} - {1}" from the step's Order and Type
            // wrappers. The Id puts the workflow index first, so workflow 1, step 2 gives
            // "spnStep01Gen_1_2". The span is visible only while ApprovalsRequiredForSuccess has
            // no value.
            return new MVCViewSpan("BusinessLine.Workflow.ProcedureWorkflowDossierView.spnStep01Gen@@")
            {
                Controller = this,
                Id = String.Format("spnStep01Gen_{0}_{1}", rowIdxWorkflows, rowIdxSteps),
                CssClass = "MenuItemCell Bold LineHeight30",
                IsVisible = new DelegateValueWrapper<Boolean?>{MethodFunc = new Func<bool?>(() => !stepsItem.Value.ApprovalsRequiredForSuccess.HasValue)},

                ParentElement = parent,
                HelpText = new StringFormatValueWrapper{FormatString = new StringValueWrapper("Step {0} - {1}"),
                    Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<string>[] {
                          stepsItem.Value.Order,
                          stepsItem.Value.Type  })},
                Title = new StringFormatValueWrapper{FormatString = new StringValueWrapper("Step {0} - {1}"),
                    Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<string>[] {
                    stepsItem.Value.Order,  stepsItem.Value.Type})},
                Text = new StringFormatValueWrapper{FormatString = new StringValueWrapper("Step {0} - {1}"), 
                Values =new CustomList<IValueWrapper<String>>(new IValueWrapper<string>[] {
                    stepsItem.Value.Order,
                    stepsItem.Value.Type  })}
            }.And(t => { 
                // Text was assigned a StringFormatValueWrapper in the initializer just above, so
                // this block builds the sentence values for that format.
                if (t.Text is StringFormatValueWrapper) {
                    // Each entry pairs an empty name with the Order or Type rendered as a string,
                    // or an empty string when that value is absent. A step with Order 3 and no
                    // Type gives the values "3" and "".
                    var sentenceValues = new List<Object>() {
                        new { name = String.Empty, value = (stepsItem.Value.Order.HasValue) ? stepsItem.Value.Order.Value.ToString() : String.Empty},
                        new { name = String.Empty, value = (stepsItem.Value.Type.HasValue) ? stepsItem.Value.Type.Value.ToString() : String.Empty}
                    };

                    // The JSON is built once, here, from the values present at construction. It
                    // does not follow later changes the way the visibility delegate does.
                    t.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            });
        }
        #endregion
        #region litSpacer2
        /// <summary>
        /// Initialize children of litSpacer2.
        /// </summary>
        /// <returns>The <see cref="MVCViewLiteral"/>.</returns>
        public virtual MVCViewLiteral InitializeSpacer2Element(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, Int32 rowIdxSteps, ProcedureWorkflowHookModelValueNode item, Int32 rowIdxWorkflows)
        {
            // The visibility test is the negation of the heading span's test, so the span and this
            // spacer show in opposite cases for the same step. The spacer's only text is a
            // non-breaking space entity.
            return new MVCViewLiteral()
            {
                Controller = this,
                Id = String.Format("litSpacer2_{0}_{1}", rowIdxWorkflows, rowIdxSteps),
                IsVisible = new DelegateValueWrapper<Boolean?>(new Func<bool?>(() => stepsItem.Value.ApprovalsRequiredForSuccess.HasValue)),
                ParentElement = parent,
                Text = new StringValueWrapper("&nbsp;")
            }.And(ct => {
                // This applies only when Text is a format wrapper. It then emits one name/value
                // pair per format argument, in argument order.
                if (ct.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();                    
                    var fw = ct.Text as StringFormatValueWrapper;
                    foreach (var v in fw.Values)
                    {
                        // An argument without a value is written as an empty string, so the JSON
                        // list always has one entry per argument.
                        sentenceValues.Add(new { name = String.Empty, value = v.HasValue ? v.Value : String.Empty });
                    }

                    ct.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            });
        }
        #endregion
        #region rpteConditionalSteps
        #region trStepRepeaterRow
        #region rptTasks
        #region rpteTasksCE
        #region trTasksRowLookupAndValidation
        #region tdCell1

        /// <summary>
        /// Initialize children of Cell1.
        /// </summary>
        /// <returns>The <see cref="MVCViewTableCell"/>.</returns>
        public virtual MVCViewTableCell InitializeTasksTasksCETasksRowLookupAndValidationCell1Element(MVCViewElement parent, ApprovalWorkflowTaskModelValueNode tasksItem, Int32 rowIdxTasks, ApprovalWorkflowTaskGroupModelValueNode stepsItem, Int32 rowIdxSteps, ProcedureWorkflowHookModelValueNode item, Int32 rowIdxWorkflows)
        {
            // The Id nests all three indices: workflow 0, step 1, task 3 gives
            // "rptTasks_0_1_rpteTasksCE_trTasksRowLookupAndValidation_3_tdCell1".
            return new MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format("rptTasks_{0}_{1}_rpteTasksCE_trTasksRowLookupAndValidation_{2}_tdCell1", rowIdxWorkflows, rowIdxSteps, rowIdxTasks),
                CssClass = "PaddingLeft5",
                ParentElement = parent
            }.And(tc => {
                // A fresh collection replaces any existing children. The three Add calls then fix
                // the order as task-approved image, enough-approve image, then task text count
                // span.
                tc.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child receives this cell as its parent and the full set of task, step and
                // workflow nodes and indices, so it can build its own indexed Id and bindings.
                var childImgTaskApproved = InitializeTaskApprovedP2GenElement(tc, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                tc.ChildElements.Add(childImgTaskApproved);

                var childImgEnoughtApprove = InitializeEnoughtApproveImageElement(tc, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                tc.ChildElements.Add(childImgEnoughtApprove);

                var childSpnTaskTextCount = InitializeTaskTextCountElement(tc, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                tc.ChildElements.Add(childSpnTaskTextCount);
            }
            );
        }
        #endregion
        /// <summary>
        /// Initialize children of rptTasksTasksCETasksRowLookupAndValidationElement.
        /// </summary>
        /// <returns>The <see cref="MVCViewTableRow"/>.</returns>
        public virtual MVCViewTableRow InitializeTasksTasksCETasksRowLookupAndValidationElement(MVCViewElement parent, ApprovalWorkflowTaskModelValueNode tasksItem, Int32 rowIdxTasks, ApprovalWorkflowTaskGroupModelValueNode stepsItem, Int32 rowIdxSteps, ProcedureWorkflowHookModelValueNode item, Int32 rowIdxWorkflows)
        {
            // The row Id is the cell Id without the "_tdCell1" suffix, so every cell Id extends
            // its row's Id.
            var rptTasksTasksCETasksRowLookupAndValidationElement = new MVCViewTableRow()
            {
                Controller = this,
                Id = String.Format("rptTasks_{0}_{1}_rpteTasksCE_trTasksRowLookupAndValidation_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks),
                ParentElement = parent
            }.And(_el => { _el.Cells = new MVCViewTableCellCollection();
                // The cells are added in the order Cell1, lookup cell, Cell3. That order is their
                // order in the collection.
                var childCell1 = InitializeTasksTasksCETasksRowLookupAndValidationCell1Element(_el, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                _el.Cells.Add(childCell1);
                 var childTasksLookupCell = InitializeTasksTasksCETasksRowLookupAndValidationTasksLookupCellElement(_el, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                _el.Cells.Add(childTasksLookupCell);
                var childCell3 = InitializeTasksTasksCETasksRowLookupAndValidationCell3Element(_el, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                _el.Cells.Add(childCell3);
            });

            return rptTasksTasksCETasksRowLookupAndValidationElement;
        }
        #endregion
        #endregion
        /// <summary>
        /// Initialize children of rptTasks.
        /// </summary>
        /// <returns>The <see cref="MVCViewRepeater"/>.</returns>
        public virtual MVCViewRepeater InitializeTasksElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, Int32 rowIdxSteps, ProcedureWorkflowHookModelValueNode item, Int32 rowIdxWorkflows)
        {
            // ValueNode is a delegate, so the step's Tasks node is read when the repeater asks for
            // it, not when the repeater is created.
            return new MVCViewRepeater()
            {
                Controller = this,
                Id = String.Format("rptTasks_{0}_{1}", rowIdxWorkflows, rowIdxSteps),
                ValueNode = () => stepsItem.Value.Tasks,
                ParentElement = parent
            }.And(rptTasks => { 
                // The creator is called with a task's row index and value node. It builds one
                // repeater element for that task and returns it.
                var rpteTasksCEElementCreator = new MVCViewRepeaterElementCreator<ApprovalWorkflowTaskModelValueNode>((Int32 rowIdxTasks, ApprovalWorkflowTaskModelValueNode tasksItem) => {
                    // The repeater element is tied to this repeater and the task index.
                    var repeaterItemElement = new MVCViewRepeaterElement(rptTasks, rowIdxTasks)
                    {
                        Controller = this
                    };

                    // The single item is both parented to the repeater element and added to its
                    // Items. The task row then hangs under this item.
                    var repeaterItem = new MVCViewRepeaterElementItem(repeaterItemElement);
                    repeaterItem.ParentElement = repeaterItemElement;
                    repeaterItemElement.Items.Add(repeaterItem);

                    // The task row is given the repeater item as its parent. The task index and
                    // node from the creator go together with the step and workflow values captured
                    // by the enclosing method.
                    var childTasksTasksCETasksRowLookupAndValidationElement = InitializeTasksTasksCETasksRowLookupAndValidationElement(repeaterItem, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                    repeaterItem.Elements.Add(childTasksTasksCETasksRowLookupAndValidationElement);
                    
                    return repeaterItemElement;
                });
                
                // The elements creator receives the Tasks node read at this moment, while
                // ValueNode re-reads it through the delegate.
                rptTasks.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ApprovalWorkflowTaskModelValueNode, ApprovalWorkflowTaskModel>(stepsItem.Value.Tasks, rpteTasksCEElementCreator);
                // A node identifier is attached only when the step has a value and its Tasks node
                // exists and is enabled. Otherwise Tasks keeps whatever NodeId it already had.
                if (stepsItem.HasValue && stepsItem.Value.Tasks != null && stepsItem.Value.Tasks.IsEnabled)
                {
                    // The identifier's name equals the repeater's Id, for example "rptTasks_1_2"
                    // for workflow 1, step 2. This links the model node to the element that
                    // renders it.
                    var identifier = new MVCViewElementNodeIdentifier(stepsItem.Value.Tasks);
                    identifier.Name = String.Format("rptTasks_{0}_{1}", rowIdxWorkflows, rowIdxSteps);
                    stepsItem.Value.Tasks.NodeId = identifier;
                }
            });

        }
        #endregion


        /// <summary>
        /// Initialize children of rpteConditionalStepsStepRepeaterRow.
        /// </summary>
        /// <returns>The <see cref="MVCViewTableRow"/>.</returns>
        public virtual MVCViewTableRow InitializeConditionalStepsStepRepeaterRowElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, Int32 rowIdxSteps, ProcedureWorkflowHookModelValueNode item, Int32 rowIdxWorkflows)
        {
            // For workflow 0, step 4 the Id is "rpteConditionalSteps_0_trStepRepeaterRow_4".
            var rpteStepRepeaterRowElement = new MVCViewTableRow()
            {
                Controller = this,
                Id = String.Format("rpteConditionalSteps_{0}_trStepRepeaterRow_{1}", rowIdxWorkflows, rowIdxSteps),
                ParentElement = parent
            }.And(_el => {
                
                // The row's only child is the tasks repeater. It is added to the row's existing
                // ChildElements rather than to a newly created collection as in the cell method,
                // and no Cells are set here.
                var childTasksElement = InitializeTasksElement(_el, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                _el.ChildElements.Add(childTasksElement);
            });

            return rpteStepRepeaterRowElement;
        }
        #endregion
        #endregion
        #endregion
    }
}
