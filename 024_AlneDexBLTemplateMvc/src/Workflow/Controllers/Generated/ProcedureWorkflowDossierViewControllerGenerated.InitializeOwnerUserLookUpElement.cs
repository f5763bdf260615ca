/*
 * Builds the owner-user lookup control for one task row, which sits inside a step row inside a
 * workflow row. The lookup's hidden code field, text field, open button and autocomplete rows are
 * built by separate methods that each receive the lookup as parent and the same row context.
 * Element ids and node names carry the workflow, step and task indexes so repeated rows stay
 * distinct. The owner label and owner code nodes on the task template get node identifiers when
 * they are present and enabled.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models.Generated;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class ProcedureWorkflowDossierViewControllerGenerated : BusinessLineControllerBase<ProcedureWorkflowDossierViewModel>
    {
        /// <summary>
        /// Creates and fully wires the lookup for the task at rowIdxTasks, returning it for the
        /// caller to attach under parent.
        /// </summary>
        public virtual MVCViewLookup InitializeOwnerUserLookUpElement(MVCViewElement parent, ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewLookup lkpOwnerUserLookUp = new MVCViewLookup();
            lkpOwnerUserLookUp.Controller = this;
            // Index order is workflow, step, task, which differs from the parameter order; for
            // rowIdxWorkflows=1, rowIdxSteps=0 and rowIdxTasks=2 the id is
            // "lkpOwnerUserLookUp_1_0_2".
            lkpOwnerUserLookUp.Id = string.Format("lkpOwnerUserLookUp_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
            // A lambda, so the owner label node is read each time ValueNode is called, while Value
            // below keeps the node read at build time.
            lkpOwnerUserLookUp.ValueNode = () => { return tasksItem.Value.Template.Value.OwnerLabel; };
            lkpOwnerUserLookUp.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => 
			{
				// For the "ProposalOpenning" hook type, the lookup is visible when either
				// HasAccessToManageTeam or IsEditable holds true. For every other type, only
				// HasAccessToManageTeam counts. A flag without a value counts as false, and the
				// delegate re-evaluates each time it is read.
				if (object.Equals(item.Value.ProcedureHookType.Value, "ProposalOpenning") && ((base.Model.HasAccessToManageTeam.HasValue && (object.Equals(base.Model.HasAccessToManageTeam.Value.Value, true))) || ((base.Model.IsEditable.HasValue && (object.Equals(base.Model.IsEditable.Value.Value, true)))))) return true;
				return (!object.Equals(item.Value.ProcedureHookType.Value, "ProposalOpenning") && base.Model.HasAccessToManageTeam.HasValue && object.Equals(base.Model.HasAccessToManageTeam.Value.Value, true));
			});
            // Evaluated once at build time: the lookup is editable in every perspective except
            // ViewProcedure.
            lkpOwnerUserLookUp.IsEnabled = !object.Equals(base.Model.CurrentPerspective, ProcedureWorkflowDossierViewPerspectiveEnum.ViewProcedure);
            lkpOwnerUserLookUp.ParentElement = parent;
            lkpOwnerUserLookUp.Value = tasksItem.Value.Template.Value.OwnerLabel;
            lkpOwnerUserLookUp.HiddenValue = tasksItem.Value.Template.Value.OwnerCode;
            lkpOwnerUserLookUp.RemoveInputText = true;
            // Each child builder is passed this lookup as its parent element, and its Controller
            // is then set to this controller.
            lkpOwnerUserLookUp.HiddenField = this.InitializeOwnerUserLookUpHiddenElement(lkpOwnerUserLookUp, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            lkpOwnerUserLookUp.HiddenField.Controller = this;
            lkpOwnerUserLookUp.TextField = this.InitializeOwnerUserLookUpTextElement(lkpOwnerUserLookUp, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            lkpOwnerUserLookUp.TextField.Controller = this;
            lkpOwnerUserLookUp.OpenViewButton = this.InitializeOwnerUserLookUpButtonElement(lkpOwnerUserLookUp, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            lkpOwnerUserLookUp.OpenViewButton.Controller = this;
            lkpOwnerUserLookUp.AutoComplete.Controller = this;
            // Binding goes through an AJAX GET to DummyAction on this controller's area and blocks
            // the form while the request runs.
            lkpOwnerUserLookUp.BindTrigger = new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureWorkflowDossierView",
                ActionName = "DummyAction",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get
			};
            lkpOwnerUserLookUp.DisplayButton = true;
            // Each autocomplete row has one column. Its HiddenValue and TextValue data keys take
            // the task's current owner code and label. The row's own lookUpAutoCompItem is passed
            // only to the dummy span builder.
            MVCViewAutoCompleteRowCreator<UserRefModelValueNode> lkpOwnerUserLookUpLookUpAutoCompRowCreator = new MVCViewAutoCompleteRowCreator<UserRefModelValueNode>((rowIdxLookUpAutoComp, lookUpAutoCompItem) => 
			{
				MVCViewAutoCompleteRow mVCViewAutoCompleteRow = new MVCViewAutoCompleteRow(lkpOwnerUserLookUp.AutoComplete, rowIdxLookUpAutoComp);
				MVCViewAutoCompleteColumn mVCViewAutoCompleteColumn = new MVCViewAutoCompleteColumn(mVCViewAutoCompleteRow);
				mVCViewAutoCompleteColumn.DataKeyValues.Add("HiddenValue", tasksItem.Value.Template.Value.OwnerCode);
				mVCViewAutoCompleteColumn.DataKeyValues.Add("TextValue", tasksItem.Value.Template.Value.OwnerLabel);
				mVCViewAutoCompleteRow.Columns.Add(mVCViewAutoCompleteColumn);
				MVCViewSpan lkpOwnerUserLookUp_LookUpAutoComp_dummyspan = this.InitializeOwnerUserLookUpLookUpAutoCompdummyspanElement(mVCViewAutoCompleteRow, lookUpAutoCompItem, rowIdxLookUpAutoComp, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
				mVCViewAutoCompleteColumn.Elements.Add(lkpOwnerUserLookUp_LookUpAutoComp_dummyspan);
				return mVCViewAutoCompleteRow;
			});
            // Rows are produced from Model.DummyLookup, one per entry, through the row creator
            // above.
            lkpOwnerUserLookUp.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<UserRefModelValueNode, UserRefModel>(base.Model.DummyLookup, lkpOwnerUserLookUpLookUpAutoCompRowCreator);
            // A node identifier is attached only when the task and its template have values and
            // the owner label node exists and is enabled. With indexes 1, 0, 2 the name is
            // "txtOwnerUserLookUpText_1_0_2".
            if (tasksItem.HasValue && tasksItem.Value.Template.HasValue && !object.ReferenceEquals(tasksItem.Value.Template.Value.OwnerLabel, null) && tasksItem.Value.Template.Value.OwnerLabel.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(tasksItem.Value.Template.Value.OwnerLabel);
                nodeId.Name = string.Format("txtOwnerUserLookUpText_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
                tasksItem.Value.Template.Value.OwnerLabel.NodeId = nodeId;
            }
            return lkpOwnerUserLookUp;
        }
        
        /// <summary>
        /// Builds the hidden input that carries the owner code for the same task row, under the
        /// lookup given as parent.
        /// </summary>
        public virtual MVCViewHidden InitializeOwnerUserLookUpHiddenElement(MVCViewElement parent, ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewHidden txtOwnerUserLookUpHidden = new MVCViewHidden();
            txtOwnerUserLookUpHidden.Controller = this;
            txtOwnerUserLookUpHidden.Id = string.Format("hdnOwnerUserLookUpHidden_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
            // Id and Name use the same string, so the field is posted under its id; indexes 1, 0,
            // 2 give "hdnOwnerUserLookUpHidden_1_0_2".
            txtOwnerUserLookUpHidden.Name = string.Format("hdnOwnerUserLookUpHidden_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
            // The lambda reads the owner code node lazily, while Value keeps the node read now.
            txtOwnerUserLookUpHidden.ValueNode = () => { return tasksItem.Value.Template.Value.OwnerCode; };
            txtOwnerUserLookUpHidden.ParentElement = parent;
            txtOwnerUserLookUpHidden.Value = tasksItem.Value.Template.Value.OwnerCode;
            // The same presence and enabled checks as for the owner label, here applied to the
            // owner code node before it gets its identifier.
            if (tasksItem.HasValue && tasksItem.Value.Template.HasValue && !object.ReferenceEquals(tasksItem.Value.Template.Value.OwnerCode, null) && tasksItem.Value.Template.Value.OwnerCode.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(tasksItem.Value.Template.Value.OwnerCode);
                nodeId.Name = string.Format("txtOwnerUserLookUpText_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
                tasksItem.Value.Template.Value.OwnerCode.NodeId = nodeId;
            }
            return txtOwnerUserLookUpHidden;
        }
    }
}
