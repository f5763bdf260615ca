/*
 * Handles a workflow coming back from editing for the current team. It finds the team's hook whose
 * name matches the edited workflow's hook and makes the edited workflow that hook's redefined
 * workflow. A global workflow is first cloned and persisted with its hook links cleared, and the
 * edited instance is then marked non-global. For a non-global workflow, its row in the
 * available-workflows list is replaced with a summary row built from its current values. The hooks
 * tree is then rebuilt and rendered. Save delegates to SaveOperationType, and the name and
 * description elements accept HTML content.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    using System;
    using System.Linq;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public partial class ProcedureProfileCatalogEditTeamController : Generated.ProcedureProfileCatalogEditTeamControllerGenerated
    {
        /// <summary>
        /// Invoked when the Workflow is updated
        /// </summary>
        protected override System.Web.Mvc.ActionResult OnWorkflowUpdatedInternal()
        {
            // The direct cast throws InvalidCastException if the model stored under this key is of
            // another type.
            var currModel = (ApprovalWorkflowEditModel)this.GetModelInstance(OnWorkflowUpdatedWorkflowModelKey);

            // Single throws if no hook, or more than one hook, in the current team has the edited
            // workflow's hook name, so names must be unique per team.
            var currentHook = this.Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value.Single(h => h.Value.ProcedureHookName.Value.Equals(currModel.ProcedureWorkflowHook.Value.ProcedureHookName.Value)).Value;
            // The inner Value unwraps a nullable flag and throws if IsGlobal was never set.
            if (currModel.CurrentWorkflow.Value.IsGlobal.Value.Value)
            {
                var currWorkflow = currModel.CurrentWorkflow.Value;
                // The clone has both hook ids cleared before persisting, so the copy stays a
                // standalone global workflow while the edited instance is bound to this team's
                // hook.
                var clonedWorkflow = currWorkflow.Clone(true);
                clonedWorkflow.ProcedureWorkflowHookWorkflowId.Value = null;
                clonedWorkflow.ProcedureWorkflowHookRedefinedWorkflowId.Value = null;
                clonedWorkflow.Persist();

                currentHook.RedefinedWorkflow.Value = currModel.CurrentWorkflow.Value;

                // Clearing Workflow leaves the hook pointing at the edited workflow only through
                // RedefinedWorkflow.
                currentHook.Workflow.Value = null;
                currModel.CurrentWorkflow.Value.IsGlobal.Value = false;
            }
            else
            {
                currentHook.RedefinedWorkflow.Value = currModel.CurrentWorkflow.Value;
                // Each field's OriginalValue is set equal to its Value, so the new row starts out
                // matching its own original values.
                var workflowHookFromList = new GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel() { WasValid = false };
                workflowHookFromList.Id.Value = currModel.CurrentWorkflow.Value.Id.Value;
                workflowHookFromList.Id.OriginalValue = currModel.CurrentWorkflow.Value.Id.Value;

                workflowHookFromList.UniqueIdentifier.Value = (string)currModel.CurrentWorkflow.Value.UniqueIdentifier;
                workflowHookFromList.UniqueIdentifier.OriginalValue = currModel.CurrentWorkflow.Value.UniqueIdentifier.Value;
                workflowHookFromList.SkeletonCode.Value = (string)currModel.CurrentWorkflow.Value.SkeletonCode;
                workflowHookFromList.SkeletonCode.OriginalValue = currModel.CurrentWorkflow.Value.SkeletonCode.Value;
                workflowHookFromList.Name.Value = (string)currModel.CurrentWorkflow.Value.Name;
                workflowHookFromList.Name.OriginalValue = currModel.CurrentWorkflow.Value.Name.Value;
                workflowHookFromList.Description.Value = (string)currModel.CurrentWorkflow.Value.Description;
                workflowHookFromList.Description.OriginalValue = currModel.CurrentWorkflow.Value.Description.Value;

                // Only the first row with the same Id is replaced. If none matches, the list is
                // left unchanged.
                foreach (var workflow in this.Model.AvaiableWorkflows.Value.ChildNodes)
                {
                    if(workflow.Value.Id.Value == currModel.CurrentWorkflow.Value.Id.Value)
                    {
                        workflow.Value = workflowHookFromList;
                        break;
                    }
                }

                currentHook.Workflow.Value = null;
            }
            // Clears the edit state now that the result has been applied to the hook.
            this.Model.WorkflowInEdition.Value = null;

            this.RefreshWorkflowTree();

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Builds a list node from a full workflow model, copying six fields including HookType.
        /// Only Value is set on each field.
        /// </summary>
        private GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode TransformWorkflowModel(ApprovalWorkflowModel workflow)
        {
            GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode newNode = new GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode();
            newNode.Value = new GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel();
            newNode.Value.Description.Value = workflow.Description.Value;
            newNode.Value.Name.Value = workflow.Name.Value;
            newNode.Value.SkeletonCode.Value = workflow.SkeletonCode.Value;
            newNode.Value.UniqueIdentifier.Value = workflow.UniqueIdentifier.Value;
            newNode.Value.Id.Value = workflow.Id.Value;
            newNode.Value.HookType.Value = workflow.HookType.Value;

            return newNode;
        }

        private void RefreshWorkflowTree()
        {
            // Dropping the stored flat-tree data before reinitialising makes the tree rebuild from
            // the hook changes made above.
            if (this.Model.HasElementData(HOOKS_FLAT_TREE_DATA_KEY))
            {
                this.Model.RemoveElementData(HOOKS_FLAT_TREE_DATA_KEY);
            }
            this.InitializeHooksTreeElement();
            // The writer is disposed by the using block once the tree has rendered.
            using (System.Web.UI.HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
            {
                this._fltHooksTree.Render(htmlWriter);
            }
        }

        /// <summary>
        /// Invoked when the save is performed.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.SaveOperationType();
            return new System.Web.Mvc.EmptyResult();
        }

        public override void InitializeNameElement()
        {
            base.InitializeNameElement();
            // Set after the base initialisation, so it overrides whatever the base method
            // configured.
            this._txtName.AllowHtmlContent = true;
        }

        public override void InitializeDescriptionBoxElement()
        {
            base.InitializeDescriptionBoxElement();
            this._txtDescriptionBox.AllowHtmlContent = true;
        }
    }

}
