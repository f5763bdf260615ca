/*
 * Builds, for one workflow row, a nested tree of view elements: a table cell holding a "Form"
 * table, whose one row holds a repeater over the redefined workflow's task groups, and each
 * repeated entry then gets a step row and a step repeater row. Each Initialize method creates one
 * element, sets its Controller to this controller, derives its Id from rowIdxWorkflows (and
 * rowIdxSteps below the repeater), links it to the given parent, then calls the next method down
 * and adds the result to its own children. Every method shown is virtual, so a derived controller
 * can replace any level of the tree while keeping the rest.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DependencyInjection;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DataFilters;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Workflow.Models;
    using AlneDex.Mvc.Marketplace.Workflow.Models;

   
public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated: BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Workflow.Models.AnnualPurchasingPlanWorkflowViewModel>  {
    
        /// <summary>
        /// Top of the chain for one workflow row; with rowIdxWorkflows 2 the cell Id becomes
        /// "trRepeaterStepsRow_2_tdRepeaterStepsCell", and the row index is handed unchanged to
        /// every nested element so their Ids stay distinct across workflow rows.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeRepeaterStepsRowRepeaterStepsCellElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
        global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                retElement.Controller = this;
                retElement.Id = string.Format(@"trRepeaterStepsRow_{0}_tdRepeaterStepsCell", rowIdxWorkflows);
                retElement.ParentElement = parent;
                retElement.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell is passed as parent, so the table's ParentElement points back to this cell
            // while the cell lists the table as its only child.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tableStepsElement = InitializeTableStepsElement(retElement, item, rowIdxWorkflows);
                retElement.ChildElements.Add( tableStepsElement);
                return retElement;
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeTableStepsElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
        global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable retElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                retElement.Controller = this;
                // With rowIdxWorkflows 2 this gives "tblTableSteps_2"; the row built next prefixes
                // its own Id with the same text, giving "tblTableSteps_2_trRowRepeaterTableSteps".
                retElement.Id = string.Format(@"tblTableSteps_{0}", rowIdxWorkflows);
                retElement.CssClass = @"Form";
                retElement.ParentElement = parent;
                retElement.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tableStepsRowRepeaterTableStepsElement = InitializeTableStepsRowRepeaterTableStepsElement(retElement, item, rowIdxWorkflows);
                retElement.ChildElements.Add( tableStepsRowRepeaterTableStepsElement);
                return retElement;
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeTableStepsRowRepeaterTableStepsElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
        global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow retElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                retElement.Controller = this;
                retElement.Id = string.Format(@"tblTableSteps_{0}_trRowRepeaterTableSteps", rowIdxWorkflows);
                retElement.ParentElement = parent;
            // The repeater sits directly in this row rather than in a cell, and is the row's only
            // child element.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater stepsElement = InitializeStepsElement(retElement, item, rowIdxWorkflows);
                retElement.ChildElements.Add( stepsElement);
                return retElement;
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeStepsElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
        global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater rptSteps = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null);
                rptSteps.Controller = this;
                // The same "rptSteps_{0}" text is reused below as the name of the model node
                // identifier, so the two must be changed together to keep view element and model
                // node matched.
                rptSteps.Id = string.Format(@"rptSteps_{0}", rowIdxWorkflows);
                // The delegate reads the task groups through item each time it is called, so it
                // sees the model as it is at that moment rather than as it was when the tree was
                // built.
                rptSteps.ValueNode = delegate () {
                    return item.Value.RedefinedWorkflow.Value.TaksGroups;
                };
                rptSteps.ParentElement = parent;
            // Declared first and filled in below; the delegate captures rptSteps and item, so
            // every repeated entry is tied to this repeater and this workflow row.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<global::AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode> stepsCreator = null;


// Factory run once per task group: it gets the step index and that group's node, and wraps the
// result in a repeater element bound to rptSteps at that index.
stepsCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<global::AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode>(
delegate(int rowIdxSteps, global::AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem)
{
                    global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement retElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(rptSteps, rowIdxSteps, null);
                retElement.Controller = this;
        // The test depends only on the workflow row's item, not on stepsItem, so it gives the same
        // answer for every step; when it is false the repeater element is returned with no items
        // and the step renders nothing.
        bool redefinedWorkflowTaksGroupsHasValueCond = item.Value.RedefinedWorkflow.HasValue && item.Value.RedefinedWorkflow.Value.TaksGroups.HasValue;
if(redefinedWorkflowTaksGroupsHasValueCond) {
                                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem conditionalStepsElementItem = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(retElement, null);
                                conditionalStepsElementItem.ParentElement = retElement;
                                retElement.Items.Add(conditionalStepsElementItem);
                                // Both indices are passed on so the step's Ids combine workflow
                                // row and step, keeping them unique across the nested repeat.
                                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow stepRowElement = InitializeConditionalStepsStepRowElement(conditionalStepsElementItem, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                                conditionalStepsElementItem.Elements.Add(stepRowElement);
                                // Added after the step row, so within one step the step row comes
                                // first and the step repeater row second.
                                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow stepRepeaterRowElement = InitializeConditionalStepsStepRepeaterRowElement(conditionalStepsElementItem, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                                conditionalStepsElementItem.Elements.Add(stepRepeaterRowElement);
                    }
                    return retElement;
                }
                
            );
            // Unlike the ValueNode delegate, this argument reads the task groups collection
            // immediately, while the tree is being built, and pairs it with stepsCreator to
            // produce one entry per group.
            rptSteps.ElementCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<
global::AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode, global::AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModel
>(
item.Value.RedefinedWorkflow.Value.TaksGroups, stepsCreator);
                // The node identifier is assigned only when the item has a value, a redefined
                // workflow exists, its task groups are non-null and enabled; otherwise the task
                // groups node keeps whatever NodeId it had.
                if (item.HasValue && item.Value.RedefinedWorkflow.HasValue && item.Value.RedefinedWorkflow.Value.TaksGroups != null && item.Value.RedefinedWorkflow.Value.TaksGroups.IsEnabled) {
                // Wrapping the task groups node and naming it like the repeater links that model
                // node to the repeater element built above.
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier  viewElementNodeIdentifierInstance = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.RedefinedWorkflow.Value.TaksGroups);
                viewElementNodeIdentifierInstance.Name = string.Format(@"rptSteps_{0}", rowIdxWorkflows);
                item.Value.RedefinedWorkflow.Value.TaksGroups.NodeId = viewElementNodeIdentifierInstance;
                }
                return rptSteps;
        }
        
        /// <summary>
        /// With rowIdxWorkflows 2 and rowIdxSteps 0 the row Id is
        /// "rpteConditionalSteps_2_trStepRow_0"; the workflow index comes first, then the step
        /// index.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeConditionalStepsStepRowElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, global::AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
        global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow retElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                retElement.Controller = this;
                retElement.Id = string.Format(@"rpteConditionalSteps_{0}_trStepRow_{1}", rowIdxWorkflows, rowIdxSteps);
                retElement.ParentElement = parent;
                // A table row keeps its cells in Cells rather than ChildElements, so the single
                // cell is added there.
                retElement.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell stepRowStepsAllInfoElement = InitializeConditionalStepsStepRowStepsAllInfoElement(retElement, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                retElement.Cells.Add(stepRowStepsAllInfoElement);
                return retElement;
        }
        
        /// <summary>
        /// Builds the one cell of the step row; it spans three columns and holds, in this order,
        /// the step count span, the steps label span and a spacer literal.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeConditionalStepsStepRowStepsAllInfoElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, global::AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
        global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                retElement.Controller = this;
                // Extends the parent row's Id, so with indices 2 and 0 it becomes
                // "rpteConditionalSteps_2_trStepRow_0_tdStepsAllInfo".
                retElement.Id = string.Format(@"rpteConditionalSteps_{0}_trStepRow_{1}_tdStepsAllInfo", rowIdxWorkflows, rowIdxSteps);
                retElement.ParentElement = parent;
                retElement.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper( 3);                retElement.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Each child gets this cell as parent together with both row indices and both model
            // nodes, so it can bind to the step or to the workflow row.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan stepCountElement = InitializeStep012GenElement(retElement, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                retElement.ChildElements.Add( stepCountElement);            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan stepsLabelElement = InitializeStep01GenElement(retElement, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                retElement.ChildElements.Add( stepsLabelElement);            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral spacer2Element = InitializeSpacer2Element(retElement, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                // The literal is cast to the base element type before being added to the cell's
                // child collection.
                retElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)spacer2Element);                retElement.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper( 3);
                return retElement;
        }
        
    }
}
