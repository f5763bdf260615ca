/*
 * Handles two actions on the current team's procedure workflow hooks: attaching a created workflow
 * to a hook, and opening a modal dialog to edit a hook's workflow. OnWorkflowCreatedInternal takes
 * the workflow model stored under a model key and finds the team hook with the same hook name. It
 * makes that workflow the hook's redefined workflow, adds it to the in-memory available list and
 * refreshes the tree. EditWorkflowInternal chooses the redefined or base workflow for editing and
 * writes a script that opens the dialog, unless HasApprovalWorkflowInstance reports the hook in
 * use, in which case it shows a warning.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public partial class ProcedureProfileCatalogEditTeamController : ProcedureProfileCatalogEditTeamControllerGenerated
    {
        protected override ActionResult OnWorkflowCreatedInternal()
        {
            var model = (ApprovalWorkflowEditModel)GetModelInstance(OnWorkflowCreatedWorkflowModelKey);
            // Single throws unless exactly one team hook has the same procedure hook name as the
            // created workflow's hook.
            var hkModel = Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value
                .Single(h => h.Value.ProcedureHookName.Value.Equals(model.ProcedureWorkflowHook.Value.ProcedureHookName.Value)).Value;
            var worklflow = model.CurrentWorkflow.Value;
            // IsGlobal is unwrapped twice, so a null flag throws here.
            if (model.CurrentWorkflow.Value.IsGlobal.Value.Value)
            {
                // A copy from Clone(true) is saved with both hook link ids cleared. The workflow
                // being attached is then marked non-global.
                var newWorkflow = worklflow.Clone(true);
                newWorkflow.ProcedureWorkflowHookWorkflowId.Value = null;
                newWorkflow.ProcedureWorkflowHookRedefinedWorkflowId.Value = null;
                newWorkflow.Persist();
                model.CurrentWorkflow.Value.IsGlobal.Value = false;
            }

            // Only a redefined workflow that is already stored is deleted. A new, unsaved one is
            // simply overwritten by the assignment below.
            if (hkModel.RedefinedWorkflow.HasValue && !hkModel.RedefinedWorkflow.Value.IsNew)
                hkModel.RedefinedWorkflow.Value.Delete();

            hkModel.RedefinedWorkflow.Value = worklflow;
            // Clearing Workflow leaves RedefinedWorkflow as the hook's only workflow reference.
            hkModel.Workflow.Value = null;

            // The in-memory list is updated before RefreshWorkflowTree runs.
            AddWorkflowToAvailableInMemoryList(worklflow);

            RefreshWorkflowTree();
            return new EmptyResult();
        }

        private void AddWorkflowToAvailableInMemoryList(ApprovalWorkflowModel appWorkflowModel)
        {
            Model.AvailableWorkflowsInMemory.Value.AddChildNode(TransformWorkflowModel(appWorkflowModel));
        }

        /// <summary>
        /// Uses the same TransformWorkflowModel conversion as AddWorkflowToAvailableInMemoryList
        /// before removing the node.
        /// </summary>
        private void RemoveWorkflowToAvailableInMemoryList(ApprovalWorkflowModel appWorkflowModel)
        {
            Model.AvailableWorkflowsInMemory.Value.RemoveChildNode(TransformWorkflowModel(appWorkflowModel));
        }


        protected override ActionResult EditWorkflowInternal()
        {
            // Single throws unless exactly one team hook matches EditWorkflowHookName. The
            // transformed hook is serialized into CallBackUrl.
            var hkModel = Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value.Single(h => h.Value.ProcedureHookName.Value.Equals(EditWorkflowHookName)).Value;
            Model.CallBackUrl = new UrlValueWrapper(
                Fenlalio.CommonLibrary.Helpers.DeserializeObjects.SerializeObject(WorkflowModelsAdapter.Transform(hkModel)));


            //if in the DB the procedureWorkflow is used by and ProcedureWorkflowTeamConfiguration the workflow cannot be edited
            if (!HasApprovalWorkflowInstance(hkModel, false))
            {
                //if N----*ApprovalWorkflow-----ProcedureWorkflowHook has a value to RedefinedWorkflow_ApprovalWorkflow_id the instance is editable
                if (hkModel.RedefinedWorkflow.Value != null)
                {
                    // A redefined workflow takes priority and is edited as it stands in memory.
                    Model.WorkflowInEdition.Value = hkModel.RedefinedWorkflow.Value;
                }
                else
                    Model.WorkflowInEdition.Value = ApprovalWorkflowModel.GetById(hkModel.Workflow.Value.Id.Value.Value);

                // The dialog trigger passes this model's key and CurrentPPI, so the edit page can
                // reach the same team model.
                var mdAct = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    AreaName = "Workflow",
                    ControllerName = "ApprovalWorkflowEdit",
                    ActionName = "UpdateForProcedure",
                    ModalDialogId = "EditWorkflow",
                    DialogWidth = 800,
                    DialogHeight = 600,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    Arguments = new MVCViewArgumentCollection{
                        new MVCViewArgument{Name =  "ProcedureTeamModelKey", Value = Model.ModelKey},
                        new MVCViewArgument{Name = "CurrentPPI", Value = Model.CurrentPPI}}
                };

            
                // InitializeHooksTreeElement runs first because _fltHooksTree is the element
                // passed to Render below.
                InitializeHooksTreeElement();

                using (var output = CreateHtmlTextWriter())
                {
                    output.Write("<script type=\"text/javascript\" language=\"javascript\">");
                    // The trigger's script is placed between the script tags written around it.
                    mdAct.Render(_fltHooksTree, output, null);
                    output.Write("</script>");
                }
             }
                else
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(MarketplaceSentences.WorkflowMessages.ApprovalWorkflowIsEditableValidation.Value));
                }

            // The client gets its output through the HTML text writer, not through the action
            // result.
            return new EmptyResult();
        }
    }
}
