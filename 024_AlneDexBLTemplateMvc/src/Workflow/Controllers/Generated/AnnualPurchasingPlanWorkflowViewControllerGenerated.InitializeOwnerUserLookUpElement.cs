/*
 * Builds the owner-user lookup control for one approval task row in the workflow view, along with
 * its hidden field. The lookup shows the task template's OwnerLabel and keeps OwnerCode as its
 * hidden value. Its hidden, text and button children come from sibling initializers and are each
 * given this controller. Element ids embed the workflow, step and task row indexes so that nested
 * rows stay distinct. Autocomplete rows are produced from the model's DummyLookup list.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.Mvc.Marketplace.Workflow;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.User.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using AlneDex.Mvc.Community.Common;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    /// <summary>
    /// Controller for AnnualPurchasingPlanWorkflowView.<br />
    /// WARNING! This code is automatically generated and shouldn't be edited manually.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanWorkflowViewModel>
    {
        /// <summary>
        /// Initializes the 'lkpOwnerUserLookUp' element.
        /// </summary>
        public virtual MVCViewLookup InitializeOwnerUserLookUpElement(MVCViewElement parent, ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            //Create element
            MVCViewLookup lkpOwnerUserLookUp = new MVCViewLookup();
            // Set controller for the element
            lkpOwnerUserLookUp.Controller = this;
            // The indexes go in workflow, step, task order, which differs from the parameter
            // order; for example, workflow 0, step 2, task 1 gives "lkpOwnerUserLookUp_0_2_1".
            lkpOwnerUserLookUp.Id = string.Format("lkpOwnerUserLookUp_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
            // ValueNode is a delegate, so the node is looked up each time it is invoked, whereas
            // Value below is read once, now.
            lkpOwnerUserLookUp.ValueNode = () => tasksItem.Value.Template.Value.OwnerLabel;
            // Wrapped in a delegate, so visibility is re-evaluated from the model later; a null
            // HasAccessToManageTeam hides the lookup.
            lkpOwnerUserLookUp.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.HasAccessToManageTeam.HasValue && this.Model.HasAccessToManageTeam.Value == true);
            // Unlike visibility, this is computed once at build time. Because && short-circuits,
            // IsEditable.Value is only read when CanChangeTeam is true, so IsEditable must hold a
            // value in that case.
            lkpOwnerUserLookUp.IsEnabled = ((this.Model.CanChangeTeam.HasValue && this.Model.CanChangeTeam.Value == true) && this.Model.IsEditable.Value == true);
            lkpOwnerUserLookUp.ParentElement = parent;
            // These reads assume tasksItem and its Template hold values; the HasValue checks
            // further down guard only the node-id assignment.
            lkpOwnerUserLookUp.Value = tasksItem.Value.Template.Value.OwnerLabel;
            lkpOwnerUserLookUp.HiddenValue = tasksItem.Value.Template.Value.OwnerCode;

            // RemoveInputText is set to true.
            lkpOwnerUserLookUp.RemoveInputText = true;

            // Initialize 'lkpOwnerUserLookUpHidden' element
            lkpOwnerUserLookUp.HiddenField = InitializeOwnerUserLookUpHiddenElement(lkpOwnerUserLookUp, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            // Each child is built by a virtual initializer, so setting Controller again here
            // ensures it is set even if an override leaves it unset.
            lkpOwnerUserLookUp.HiddenField.Controller = this;
            // Initialize 'lkpOwnerUserLookUpText' element
            lkpOwnerUserLookUp.TextField = InitializeOwnerUserLookUpTextElement(lkpOwnerUserLookUp, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            lkpOwnerUserLookUp.TextField.Controller = this;
            // Initialize 'lkpOwnerUserLookUpButton' element
            lkpOwnerUserLookUp.OpenViewButton = InitializeOwnerUserLookUpButtonElement(lkpOwnerUserLookUp, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            lkpOwnerUserLookUp.OpenViewButton.Controller = this;
            // AutoComplete is not created in this method, so this uses the instance that already
            // exists on the new lookup.
            lkpOwnerUserLookUp.AutoComplete.Controller = this;

            // On bind, the lookup calls DummyAction on this controller through an Ajax GET that
            // blocks the form while it runs.
            lkpOwnerUserLookUp.BindTrigger = new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "AnnualPurchasingPlanWorkflowView",
                ActionName = "DummyAction",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
            };

            // DisplayButton is set to true.
            lkpOwnerUserLookUp.DisplayButton = true;

                // The creator is called with a row index and an autocomplete item, and it returns
                // a row with a single column.
                MVCViewAutoCompleteRowCreator<UserRefModelValueNode> lkpOwnerUserLookUpAutoCompRowCreator = new MVCViewAutoCompleteRowCreator<UserRefModelValueNode>((rowIdxLookUpAutoComp, lookUpAutoCompItem) =>
                {
                    var lookUpAutoCompRow = new MVCViewAutoCompleteRow(lkpOwnerUserLookUp.AutoComplete, rowIdxLookUpAutoComp);

                        var col1 = new MVCViewAutoCompleteColumn(lookUpAutoCompRow);
                        // The data keys take the owner code and label from the current task, not
                        // from lookUpAutoCompItem, so every row gets the same pair.
                        col1.DataKeyValues.Add("HiddenValue", tasksItem.Value.Template.Value.OwnerCode);
                        col1.DataKeyValues.Add("TextValue", tasksItem.Value.Template.Value.OwnerLabel);

                        lookUpAutoCompRow.Columns.Add(col1);

                        // The column's visible content comes from a separate initializer that
                        // receives the autocomplete item and all the row indexes.
                        var lookUpAutoCompdummyspanElement = InitializeOwnerUserLookUpLookUpAutoCompdummyspanElement(lookUpAutoCompRow, lookUpAutoCompItem, rowIdxLookUpAutoComp, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                        col1.Elements.Add(lookUpAutoCompdummyspanElement);

                    return lookUpAutoCompRow;
                });
                // Rows are generated from Model.DummyLookup, with one row per value node passed
                // through the creator above.
                lkpOwnerUserLookUp.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<UserRefModelValueNode, UserRefModel>(Model.DummyLookup, lkpOwnerUserLookUpAutoCompRowCreator);
                

            // The node id is assigned only when the task, its template and OwnerLabel all exist
            // and the node is enabled; otherwise the node keeps whatever NodeId it already had.
            if(tasksItem.HasValue && tasksItem.Value.Template.HasValue && (tasksItem.Value.Template.Value.OwnerLabel != null) && (tasksItem.Value.Template.Value.OwnerLabel).IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(tasksItem.Value.Template.Value.OwnerLabel);
                    // The name uses the "txtOwnerUserLookUpText_" prefix with the same workflow,
                    // step, task index order as the ids.
                    nodeId.Name = string.Format("txtOwnerUserLookUpText_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
                    tasksItem.Value.Template.Value.OwnerLabel.NodeId = nodeId;
                }

            return lkpOwnerUserLookUp;
        }

        /// <summary>
        /// Initializes the 'lkpOwnerUserLookUpHidden' element.
        /// </summary>
        public virtual MVCViewHidden InitializeOwnerUserLookUpHiddenElement(MVCViewElement parent, ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            //Create element
            MVCViewHidden lkpOwnerUserLookUpHidden = new MVCViewHidden();
            // Set controller for the element
            lkpOwnerUserLookUpHidden.Controller = this;
            // Id and Name are the same string; for example, workflow 0, step 2, task 1 gives
            // "hdnOwnerUserLookUpHidden_0_2_1".
            lkpOwnerUserLookUpHidden.Id = string.Format("hdnOwnerUserLookUpHidden_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
            lkpOwnerUserLookUpHidden.Name = string.Format("hdnOwnerUserLookUpHidden_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
            lkpOwnerUserLookUpHidden.ValueNode = () => tasksItem.Value.Template.Value.OwnerCode;
            lkpOwnerUserLookUpHidden.ParentElement = parent;
            // As in the lookup, OwnerCode is bound lazily through ValueNode and also copied into
            // Value at build time.
            lkpOwnerUserLookUpHidden.Value = tasksItem.Value.Template.Value.OwnerCode;

            // This mirrors the OwnerLabel check in the lookup but tests OwnerCode, which is
            // dereferenced under the same template assumptions.
            if(tasksItem.HasValue && tasksItem.Value.Template.HasValue && (tasksItem.Value.Template.Value.OwnerCode != null) && (tasksItem.Value.Template.Value.OwnerCode).IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(tasksItem.Value.Template.Value.OwnerCode);
                    // This is the same "txtOwnerUserLookUpText_" name that the lookup gives
                    // OwnerLabel, so both nodes of one task row end up with the same name.
                    nodeId.Name = string.Format("txtOwnerUserLookUpText_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
                    tasksItem.Value.Template.Value.OwnerCode.NodeId = nodeId;
                }

            // The caller stores the returned element as the lookup's HiddenField.
            return lkpOwnerUserLookUpHidden;
        }
    }
}
