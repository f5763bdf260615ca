/*
 * Handles the team edit actions for changing the team's origin side and for removing, selecting
 * and creating approval workflows on the team's hooks. A side change rebuilds the team's document
 * node from the available documents and then re-renders the access and workflow trees. The select
 * and create actions look up one hook by name. Unless that hook already has an approval workflow
 * instance, they write a script that opens a modal dialog through the hooks tree; otherwise they
 * add a warning to the panel. Every action returns an EmptyResult, and the rendered output goes
 * through CreateHtmlTextWriter.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.CommonBusiness.Mvc.Helpers;
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public partial class ProcedureProfileCatalogEditTeamController : ProcedureProfileCatalogEditTeamControllerGenerated
    {

        /// <summary>
        /// Documents whose BelongsTo equals the team's BelongsTo become children of a new document
        /// node. Each other document has its id recorded in RemovedIds, but only if that id is
        /// positive.
        /// </summary>
        private void ChangeDocumentsSide()
        {
            //managing the avaiable documents
            Model.CurrentTeam.Value.ProcedureDocuments.Value = new NodeBase<ProcedureTeamDocumentModelValueNode>();
            // Starts the removed list empty, so it holds only the documents excluded in this pass.
            Model.CurrentTeam.Value.ProcedureDocuments.Value.RemovedIds.Clear();
            foreach (ProcedureTeamDocumentModelValueNode document in Model.AvaiableDocuments.Value)
                if (document.Value.BelongsTo.Value.Value.CompareTo(Model.CurrentTeam.Value.BelongsTo.Value.Value) == 0)
                    Model.CurrentTeam.Value.ProcedureDocuments.Value.AddChildNode(document);
                else
                {
                    // A null id is skipped, and so is a non-positive one. For example, ids 7 and 0
                    // on the other side give RemovedIds = [7].
                    long? id = document.Value.Id.Value;
                    if (id.HasValue)
                        if ((id.Value > 0) && (id.HasValue))
                            Model.CurrentTeam.Value.ProcedureDocuments.Value.RemovedIds.Add(document.Value.Id.Value.Value);
                }
        }

        protected override ActionResult ChangeOriginSideInternal(FormCollection frmData)
        {
            // If the first document already has the team's side, nothing is rebuilt or
            // re-rendered. An empty document list always falls through to the rebuild.
            if (0 < Model.CurrentTeam.Value.ProcedureDocuments.Value.ChildNodesCount)
            {
                // Checking only the first child is enough after ChangeDocumentsSide, since that
                // method adds only documents matching the team's side.
                ProcedureOriginSideDataContract? id = Model.CurrentTeam.Value.ProcedureDocuments.Value[0].Value.BelongsTo.Value;
                if (id.Value.CompareTo(Model.CurrentTeam.Value.BelongsTo.Value.Value) == 0)
                    return new EmptyResult();
            }
            // The documents are rebuilt first, and both trees are re-rendered afterwards.
            ChangeDocumentsSide();
            RefreshAccessTree();
            RefreshWorkflowTree();

            return new EmptyResult();
        }
        private void RefreshAccessTree()
        {
            // Drops any data stored under the team tree key, so InitializeTeamTreeElement starts
            // without it.
            if (Model.HasElementData(TEAM_FLAT_TREE_DATA_KEY))
            {
                Model.RemoveElementData(TEAM_FLAT_TREE_DATA_KEY);
            }

            InitializeTeamTreeElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fltTeamTree.Render(writer);
            }
        }
        protected override ActionResult RemoveWorkflowInternal()
        {
            // Single needs exactly one hook named RemoveWorkflowHookName; zero or several matches
            // throw.
            ProcedureWorkflowHookModelValueNode hook = Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value.Single(h => h.Value.ProcedureHookName.Value.Equals(RemoveWorkflowHookName));
            if ((hook != null) && (hook.Value.RedefinedWorkflow.HasValue))
            {
                // A false result clears the redefined workflow. A true result keeps it and shows
                // the editable-workflow warning instead. The workflow tree is refreshed in both
                // cases.
                if(!RemoveOlderRedefinedWorkflow(hook.Value))
                    hook.Value.RedefinedWorkflow.Value = null;
                else
                    AddMessageToPanel(MessageType.Warning, string.Format(MarketplaceSentences.WorkflowMessages.ApprovalWorkflowIsEditableValidation.Value));
                RefreshWorkflowTree();
           }
            return new EmptyResult();
        }

        protected override ActionResult SelectWorkflowInternal()
        {
            // The hook name and type are stored on the model before the instance check, so they
            // are set even when only the warning is shown.
            Model.CurrentHookName.Value = SelectWorkflowHookName;
            Model.CurrentHookType.Value = SelectWorkflowHookType;
            ProcedureWorkflowHookModel hook = (from h in Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value where h.Value.ProcedureHookName.Value.Equals(SelectWorkflowHookName) select h.Value).Single();
            //check if approval workflow has already started a approval workflow to avoid synchronization problems
            if (!HasApprovalWorkflowInstance(hook, false))
            {
                // Opens the Index action of SelectWorkflowSupport in the ProcedureProfile area as
                // the modal dialog "SelectWorkflow".
                MVCViewElementOpenNewModalSupportViewTrigger showWorkflowSaveChangesTrigger = new MVCViewElementOpenNewModalSupportViewTrigger()
                {
                    AreaName = "ProcedureProfile",
                    ControllerName = "SelectWorkflowSupport",
                    ActionName = "Index",
                    ModalDialogId = "SelectWorkflow",
                    ShowTitle = true,
                    ModalClose = true,
                    IframeScrollBar = true
                };
                //executing the trigger
                InitializeHooksTreeElement();
                // The trigger renders against _fltHooksTree, which is why the tree is initialised
                // first. Its output is wrapped in a script element, so it runs as JavaScript in
                // the browser.
                using (HtmlTextWriter cs = CreateHtmlTextWriter())
                {
                    cs.Write("<script type=\"text/javascript\" language=\"javascript\">");
                    showWorkflowSaveChangesTrigger.Render(_fltHooksTree, cs, null);
                    cs.Write("</script>");
                }
            }
            else
                AddMessageToPanel(MessageType.Warning, string.Format(MarketplaceSentences.WorkflowMessages.ApprovalWorkflowIsEditableValidation.Value));
            return new EmptyResult();
        }

        protected override ActionResult OnWorkflowSelectedInternal()
        {
            // Re-renders the workflow tree from the model's current hook data. The action returns
            // no other content.
            RefreshWorkflowTree();
            return new EmptyResult();
        }

        protected override ActionResult CreateWorkflowInternal()
        {
            ProcedureWorkflowHookModel hook = (from h in Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value where h.Value.ProcedureHookName.Value.Equals(CreateWorkflowHookName) select h.Value).Single();
            // The hook is transformed, serialised and stored as the callback URL before the
            // instance check, so it is set even when the dialog does not open.
            Model.CallBackUrl = new UrlValueWrapper(DeserializeObjects.SerializeObject(WorkflowModelsAdapter.Transform(hook)));
            //check if approval workflow has already started a approval workflow to avoid synchronization problems
            if (!HasApprovalWorkflowInstance(hook, false))
            {
                MVCViewElementOpenPageInModalDialogBoxTrigger t = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    AreaName = "Workflow",
                    ControllerName = "ApprovalWorkflowEdit",
                    ActionName = "CreateForProcedure",
                    ModalDialogId = "CreateWorkflow",

                    DialogWidth = 800,
                    DialogHeight = 600,

                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,

                    Arguments = new MVCViewArgumentCollection() { 
                        new MVCViewArgument(){
                        // The dialog page receives the model key and CurrentPPI as named
                        // arguments.
                        Name = "ProcedureTeamModelKey",
                        Value = Model.ModelKey}, 
                        new MVCViewArgument(){
                            Name = "CurrentPPI",
                        Value = Model.CurrentPPI}}
                };
                // This follows the same pattern as the select action: initialise the hooks tree,
                // then write the trigger between script tags.
                InitializeHooksTreeElement();
                using (HtmlTextWriter cs = CreateHtmlTextWriter())
                {
                    cs.Write("<script type=\"text/javascript\" language=\"javascript\">");
                    t.Render(_fltHooksTree, cs, null);
                    cs.Write("</script>");
                }
            }
            else
                AddMessageToPanel(MessageType.Warning, string.Format(MarketplaceSentences.WorkflowMessages.ApprovalWorkflowIsEditableValidation.Value));
            return new EmptyResult();
        }
    }
}
