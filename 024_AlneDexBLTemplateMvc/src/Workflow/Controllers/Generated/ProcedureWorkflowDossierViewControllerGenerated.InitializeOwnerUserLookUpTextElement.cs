/*
 * Builds three view elements for one task row inside the nested workflow, step and task lists: a
 * text box bound to the task template's owner label, a button that opens a modal owner-selection
 * view, and a span for each autocomplete item. Every id is built from the workflow, step and task
 * row indexes, in that order, so elements from different rows never share an id. The text box also
 * stamps the owner label node with an identifier carrying the box's name. The button and span both
 * copy their formatted text values into a data attribute.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Workflow.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;


    public abstract partial class ProcedureWorkflowDossierViewControllerGenerated : BusinessLineControllerBase<ProcedureWorkflowDossierViewModel> {
        
        public virtual MVCViewTextBox InitializeOwnerUserLookUpTextElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, global::System.Int32 rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, global::System.Int32 rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, global::System.Int32 rowIdxWorkflows) {
            // One empty wrapper instance serves as both HelpText and Title.
            StringValueWrapper _emptyTitle = new StringValueWrapper("");
            MVCViewTextBox resultElement;
resultElement = new MVCViewTextBox("BusinessLine.Workflow.ProcedureWorkflowDossierView.txtOwnerUserLookUpText@@@");
resultElement.Controller = this;
// Workflow index comes first, task index last; workflow 1, step 0 and task 4 give
// "txtOwnerUserLookUpText_1_0_4".
resultElement.Id = string.Format("txtOwnerUserLookUpText_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
resultElement.Name = string.Format("txtOwnerUserLookUpText_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
// The delegate reads the owner label each time it is called, while Value below is read once, here
// at build time.
resultElement.ValueNode = delegate() {
    return tasksItem.Value.Template.Value.OwnerLabel;
};
resultElement.ParentElement = parent;
resultElement.HelpText = _emptyTitle;
resultElement.Title = _emptyTitle;
resultElement.Value = tasksItem.Value.Template.Value.OwnerLabel;
resultElement.MaxLength = 100;
// The && chain stops at the first failed check, so Value is read only after HasValue is true on
// each node. A missing or disabled label gets no NodeId.
if (tasksItem.HasValue && tasksItem.Value.Template.HasValue && tasksItem.Value.Template.Value.OwnerLabel != null && tasksItem.Value.Template.Value.OwnerLabel.IsEnabled) {
    MVCViewElementNodeIdentifier _tasksItem_Value_Template_Value_OwnerLabel_Id = new MVCViewElementNodeIdentifier(tasksItem.Value.Template.Value.OwnerLabel);
    // The identifier's name is the same string as the text box's Name.
    _tasksItem_Value_Template_Value_OwnerLabel_Id.Name = string.Format("txtOwnerUserLookUpText_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
    tasksItem.Value.Template.Value.OwnerLabel.NodeId = _tasksItem_Value_Template_Value_OwnerLabel_Id;
}
			return resultElement;
        }
        
        
        public virtual MVCViewButton InitializeOwnerUserLookUpButtonElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, global::System.Int32 rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, global::System.Int32 rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, global::System.Int32 rowIdxWorkflows) {
            MVCViewButton resultElement;
// With null passed in, the constructor decides what Text holds, so the type test below may or may
// not pass.
resultElement = new MVCViewButton(null);
resultElement.Controller = this;
resultElement.Id = string.Format("btnOwnerUserLookUpButton_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
resultElement.ParentElement = parent;
if (resultElement.Text is StringFormatValueWrapper) {
    List<object> values = new List<object>();
    StringFormatValueWrapper textSentence = resultElement.Text as StringFormatValueWrapper;
    foreach (IValueWrapper<string> val in textSentence.Values) {
        // Each entry pairs an empty "v" with the wrapper's value as "t", or with an empty string
        // when the wrapper has no value.
        values.Add(new { v = string.Empty, t = val.HasValue ? val.Value : string.Empty});
    }
    // The list is serialized into the data-sentencevalues attribute for the page to read.
    resultElement.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
}
// A click opens the "TaskOwner" modal on the Select action of
// TaskEditSelectOwnerProcedureTeamSupport in this controller's area. The Escape key does not close
// it.
resultElement.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger {
    ModalDialogId = "TaskOwner", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "TaskEditSelectOwnerProcedureTeamSupport", ActionName = "Select", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument() {
                    // The task id is read when the trigger is built, not when the button is
                    // clicked.
                    Name = "taskId", Value = tasksItem.Value.Id
                },
                new MVCViewArgument() {
                    Name = "workflowHookType", Value = item.Value.ProcedureHookType
                }}
            ),
});
			return resultElement;
        }
        
        
        /// <summary>
        /// Called once per autocomplete item, with that item's row index as the fourth id part.
        /// </summary>
        public virtual MVCViewSpan InitializeOwnerUserLookUpLookUpAutoCompdummyspanElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode lookUpAutoCompItem, global::System.Int32 rowIdxLookUpAutoComp, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, global::System.Int32 rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, global::System.Int32 rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, global::System.Int32 rowIdxWorkflows) {
            MVCViewSpan resultElement;
resultElement = new MVCViewSpan(null);
resultElement.Controller = this;
// The autocomplete row index ends the id, so each item's span gets its own; e.g. 0, 2, 1 and row 3
// give "lkpOwnerUserLookUp_0_2_1_acplLookUpAutoComp_spndummyspan_3".
resultElement.Id = string.Format("lkpOwnerUserLookUp_{0}_{1}_{2}_acplLookUpAutoComp_spndummyspan_{3}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks, rowIdxLookUpAutoComp);
resultElement.ParentElement = parent;
// Same sentence-value copying as for the button, using the span's own Text.
if (resultElement.Text is StringFormatValueWrapper) {
    List<object> values = new List<object>();
    StringFormatValueWrapper textSentence = resultElement.Text as StringFormatValueWrapper;
    foreach (IValueWrapper<string> val in textSentence.Values) {
        values.Add(new { v = string.Empty, t = val.HasValue ? val.Value : string.Empty});
    }
    resultElement.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
}
			return resultElement;
        }
    }
}
