/*
 * Builds the view elements that list the tasks of one step inside one workflow hook. The repeater
 * method pairs a repeater, bound to the step's Tasks node, with a per-task creator lambda. For
 * each task that lambda wraps a table row, and the row holds one cell. The cell holds two status
 * images followed by spans and a select link, each made by a further Initialize method. The
 * workflow, step and task indices and nodes are passed unchanged down every call, so each
 * element's Id carries its full position. Each builder sets ParentElement on what it creates, and
 * attaching the result to the parent's collection is left to the caller.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class ProcedureWorkflowViewControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel>
    {
        /// <summary>
        /// Returns the repeater for the tasks of step stepsItem (row rowIdxSteps) within workflow
        /// item (row rowIdxWorkflows). The repeater holds no task elements yet. It holds a
        /// value-node accessor and an element creator, and the creator lambda runs per task to
        /// produce that task's subtree. item is only forwarded to the row builder here.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeWorkflowsHookStepsStepsTasksElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptWorkflowsRpteHookRptStepsRpteStepsRptTasks = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater();
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasks.Controller = this;
            // The Id puts the workflow index first, then the step index. For rowIdxWorkflows 2 and
            // rowIdxSteps 1 it is rptWorkflows_rpteHook_rptSteps_2_rpteSteps_rptTasks_1. The node
            // identifier below repeats this format and these arguments, so the two must change
            // together.
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasks.Id = string.Format("rptWorkflows_rpteHook_rptSteps_{0}_rpteSteps_rptTasks_{1}", rowIdxWorkflows, rowIdxSteps);
            // The value node is supplied as a delegate, so the step's Tasks node is read when the
            // repeater invokes it, not now. The cast to the generated group model is what exposes
            // Tasks on the step's value.
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasks.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() =>
            {
                return ((AlneDex.Mvc.Marketplace.Workflow.Models.Generated.ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Tasks;
            }
            );
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasks.ParentElement = parent;
            // The creator lambda receives a task's row index and value node. It builds a repeater
            // element bound to this repeater at that index, gives it a single item, and fills the
            // item with the task's identification row. stepsItem, item and their indices are
            // captured from the enclosing method, so each task's elements know their full
            // position.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode> _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksejt0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode>((int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem) =>
            {
                // The element is created with the owning repeater and the task index; the third
                // constructor argument is null.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksePa0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasks, rowIdxTasks, null);
                _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksePa0.Controller = this;
                // This is a second name for the same element. The code below works through it, and
                // it is what the lambda returns.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksePa = _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksePa0;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksei = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksePa, null);
                // The item's parent link is set explicitly and the item is then added to the
                // element's Items, so the link exists in both directions.
                _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksei.ParentElement = _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksePa;
                _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksePa.Items.Add(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksei);
                // All three indices and the task, step and workflow nodes are forwarded so the row
                // and its descendants can build position-based Ids.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksrptTasksePa0ci = this.InitializeWorkflowsHookStepsStepsTasksTasksCETasksRowIdentificationElement(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksei, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksei.Elements.Add(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksrptTasksePa0ci);
                return _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksePa;
            }
            );
            // Unlike the delegate above, this reads Tasks immediately, so stepsItem's value is
            // dereferenced when the repeater is built. The creator pairs that collection with the
            // per-task lambda, typed on the task value node and the task model.
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasks.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModel>(((AlneDex.Mvc.Marketplace.Workflow.Models.Generated.ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Tasks, _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksejt0);
            // The node identifier is assigned only when the step has a value, its Tasks collection
            // exists and that collection is enabled. Otherwise Tasks is left untouched and the
            // repeater is returned as built above.
            if ((stepsItem.HasValue && !(((AlneDex.Mvc.Marketplace.Workflow.Models.Generated.ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Tasks == null)))
            {
                if (((AlneDex.Mvc.Marketplace.Workflow.Models.Generated.ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Tasks.IsEnabled)
                {
                    // The identifier wraps the Tasks node. Its Name is built from the same format
                    // string and indices as the repeater Id, so the model node and the view
                    // repeater carry matching names.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksNodeId0rt00rt = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Workflow.Models.Generated.ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Tasks);
                    _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksNodeId0rt00rt.Name = string.Format("rptWorkflows_rpteHook_rptSteps_{0}_rpteSteps_rptTasks_{1}", rowIdxWorkflows, rowIdxSteps);
                    ((AlneDex.Mvc.Marketplace.Workflow.Models.Generated.ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Tasks.NodeId = _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksNodeId0rt00rt;
                }
            }
            // Only ParentElement links the repeater to parent. As with the row added inside the
            // creator lambda, putting the result into the parent's collection is the caller's
            // step.
            return _rptWorkflowsRpteHookRptStepsRpteStepsRptTasks;
        }
        
        /// <summary>
        /// Builds the table row for one task; the row holds exactly one cell. The three indices and
        /// the three nodes are passed on to the cell builder unchanged.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWorkflowsHookStepsStepsTasksTasksCETasksRowIdentificationElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentification = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentification.Controller = this;
            // The task index is appended after the workflow and step indices. For workflow 2, step
            // 1, task 0 this gives
            // rptWorkflows_rpteHook_rptSteps_2_rpteSteps_rptTasks_1_rpteTasksCE_trTasksRowIdentification_0.
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentification.Id = string.Format("rptWorkflows_rpteHook_rptSteps_{0}_rpteSteps_rptTasks_{1}_rpteTasksCE_trTasksRowIdentification_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentification.ParentElement = parent;
            // Both aliases refer to the same row object. Cells is assigned a new collection here
            // before anything is added, rather than relying on an existing one.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcells11s0 = _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentification;
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcells11s0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcells = _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcells11s0;
            // The row is passed as the cell's parent, and the cell is then appended to Cells.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCell = this.InitializeWorkflowsHookStepsStepsTasksTasksCETasksRowIdentificationTasksCellElement(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcells, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcells.Cells.Add(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCell);
            return _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentification;
        }
        
        /// <summary>
        /// Builds the task's single cell and fills it in a fixed order: the approved image, the
        /// enough-for-approval image, four spans, then the select link. The order of the Add calls
        /// is the order the children are held in. Each child builder gets the cell as parent plus
        /// all indices and nodes, so their Ids follow the task's position.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWorkflowsHookStepsStepsTasksTasksCETasksRowIdentificationTasksCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCell.Controller = this;
            // For workflow 2, step 1, task 0 the Id ends in
            // trTasksRowIdentification_0_tdTasksCell, extending the row Id.
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCell.Id = string.Format("rptWorkflows_rpteHook_rptSteps_{0}_rpteSteps_rptTasks_{1}_rpteTasksCE_trTasksRowIdentification_{2}_tdTasksCell", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCell.ParentElement = parent;
            // The cell is set to span three columns.
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs00ccs = _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCell;
            // A new child collection is assigned before any Add, so the children below start from
            // an empty list.
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs00ccs.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs = _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs00ccs;
            // The two images come first. Each decides its own visibility from a separate task
            // flag, so a task may show neither, one or both.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0 = this.InitializeTaskApprovedP2GenElement(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs.ChildElements.Add(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1 = this.InitializeEnoughtApproveImageElement(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs.ChildElements.Add(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1);
            // The spans from Initializenbspnbsp0GenElement, InitializeOwnerUserSpan1Element and
            // InitializeOwnerUserSpan2Element follow the images in that order. Their content is
            // defined in those methods.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccssp0 = this.Initializenbspnbsp0GenElement(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs.ChildElements.Add(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccssp0);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccssp1 = this.InitializeOwnerUserSpan1Element(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs.ChildElements.Add(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccssp1);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccssp2 = this.InitializeOwnerUserSpan2Element(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs.ChildElements.Add(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccssp2);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccssp = this.InitializeSpace1Element(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs.ChildElements.Add(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccssp);
            // The select link is added last, after InitializeSpace1Element's span, so it ends the
            // cell's content.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccslSelectLinkP3Gen = this.InitializeSelectLinkP3GenElement(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccs.ChildElements.Add(_rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccslSelectLinkP3Gen);
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            // Only ParentElement links the cell to the row; the row method adds it to its Cells.
            return _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCell;
        }
        
        /// <summary>
        /// Builds the image shown when the task's TaskExecuted flag is true. Its Id is
        /// imgTaskApprovedP2Gen followed by the workflow, step and task indices, for example
        /// imgTaskApprovedP2Gen_2_1_0, without the repeater prefix that the row and cell Ids use.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeTaskApprovedP2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            // This one wrapper is shared by HelpText and Title below. Alt gets its own wrapper
            // holding the same literal, so changing the wording means editing both literals.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0altSvw0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This task is approved");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Workflow.ProcedureWorkflowView.imgTaskApprovedP2Gen@@@Alt");
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0.Controller = this;
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0.Id = string.Format("imgTaskApprovedP2Gen_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
            // Visibility is a delegate, so the flag is read each time visibility is evaluated, not
            // when the image is built.
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
            {
                // object.Equals compares the boxed flag with true, giving true only when the flag
                // is true and false otherwise. The result is wrapped as a non-null nullable bool.
                return new System.Nullable<bool>(object.Equals(((AlneDex.Mvc.Marketplace.Workflow.Models.Generated.ApprovalWorkflowTaskModelGenerated)(tasksItem).Value).TaskExecuted.Value.Value, true));
            }
            );
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This task is approved");
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0.ParentElement = parent;
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0.HelpText = _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0altSvw0;
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0.Title = _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0altSvw0;
            // The relative image path goes through the base controller's GenerateContentUrl. The
            // resulting string is wrapped as a fixed value, so the URL is computed once, here.
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\034.png"));
            return _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd0;
        }
        
        /// <summary>
        /// Builds the image shown when the task's IsEnoughtForApproval flag is true. It follows the
        /// same pattern as the approved image, with Id imgEnoughtApproveImage followed by the
        /// workflow, step and task indices.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeEnoughtApproveImageElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1altSvw0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This task is enough to approve this step");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Workflow.ProcedureWorkflowView.imgEnoughtApproveImage@@@Alt");
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1.Controller = this;
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1.Id = string.Format("imgEnoughtApproveImage_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
            // The check is deferred in the same way as for the approved image, but it reads
            // IsEnoughtForApproval. It is evaluated independently of TaskExecuted.
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
            {
                return new System.Nullable<bool>(object.Equals(((AlneDex.Mvc.Marketplace.Workflow.Models.Generated.ApprovalWorkflowTaskModelGenerated)(tasksItem).Value).IsEnoughtForApproval.Value.Value, true));
            }
            );
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This task is enough to approve this step");
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1.ParentElement = parent;
            // HelpText and Title share the one wrapper created at the top of the method, while Alt
            // above has its own.
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1.HelpText = _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1altSvw0;
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1.Title = _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1altSvw0;
            // This points at a different image file than the approved image, resolved the same way
            // through GenerateContentUrl.
            _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\bullet_star.png"));
            return _rptWorkflowsRpteHookRptStepsRpteStepsRptTasksrptTasksRpteTasksCEtrTasksRowIdentificationcellsCEtdTasksCellccsicd1;
        }
    }
}
