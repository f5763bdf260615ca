/*
 * Handles the approve request of a buyer dossier edit. It first checks that the dossier's attached
 * documents are available, then records the Submit action and looks up the Submit action of the
 * current workflow step. When that action carries a workflow hook, the team's approval workflow
 * hooks decide three things: whether a confirmation modal is shown, which hooks are hidden, and
 * how the refresh and dismiss flags are set. Otherwise control ends in a redirect to the
 * create-request flow. Failures are reported through the message panel with an empty result.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class BuyerDossierEditController : BuyerDossierEditControllerGenerated {

        /// <summary>
        /// Do approve logic
        /// </summary>
        /// <param name="frmData">View form data</param>
        /// <returns></returns>
        protected override ActionResult ApproveInternal(FormCollection frmData) {
            var docsAvailable = true;
            MessageType msgType = MessageType.Information;
            string msgText = null;
            // Only ids present at both nullable levels are collected; items without an id are
            // skipped silently.
            CustomListDataContract<long> dcDocIds = new CustomListDataContract<long>();
            // With no documents the availability check is skipped and docsAvailable stays true, so
            // approval continues.
            if (Model.DocumentsList.HasValue && Model.DocumentsList.Value.Count() > 0) {
                foreach (var item in Model.DocumentsList.Value) {
                    if (item.HasValue && item.Value.Id.HasValue) {
                        var itemId = item.Value.Id.Value;
                        if (itemId.HasValue) {
                            dcDocIds.Add(item.Value.Id.Value.Value);
                        }
                    }
                }
                // The helper returns the outcome and also the message type and text to show when
                // documents are not available.
                docsAvailable = DocHelper.DocumentsAvailableWithMessage(dcDocIds, out msgType, out msgText);
            }
            if (!docsAvailable) {
                // Approval stops here, and the method falls through to return an empty result,
                // leaving the user with the panel message.
                base.AddMessageToPanel(msgType, msgText);
            } else {
                base.OnDocumentExecutedAction(AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.Submit);
                StepMetaDataActionModelValueNode action = null;
                // This is stored before any redirect or modal so the next view can return to the
                // current page.
                Model.PreviousContextUrl = Model.CurrentUrl;
                if (Model.CurrentStep.HasValue && Model.CurrentStep.Value.Actions.HasValue) {
                    // Picks the first action whose name equals the Submit action type name; action
                    // stays null when none matches.
                    action = Model.CurrentStep.Value.Actions.Value.FirstOrDefault(o => o.Value.Name.Value == AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.Submit.ToString());
                } else {
                    base.AddMessageToPanel(MessageType.Error_GoToStart, global::AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierEditApproveInternalCurrentStepError.Value);
                }
                if (action != null && action.HasValue) {
                    // True only when DismissWorkflow is present at both levels and set to true.
                    bool teamApproval = Model.CurrentDossier.Value.DismissWorkflow.HasValue && Model.CurrentDossier.Value.DismissWorkflow.Value.HasValue && Model.CurrentDossier.Value.DismissWorkflow.Value.Value ? true : false;
                    bool usingTeams = Model.UsingTeams.Value.HasValue && Model.UsingTeams.Value.Value ? true : false;
                    if (action.Value.WorkflowHook.HasValue) {
                        if (!teamApproval || usingTeams) {
                            var wflToRun = Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.Value;
                            if (wflToRun != null && wflToRun.ChildNodesCount > 0) {
                                var wflFoundDirecao = false;
                                foreach (var wfl in wflToRun) {
                                    // The condition reduces to: the hook name matches the step's
                                    // workflow name, or the hook type is "ProposalOpenning". The
                                    // loop stops at the first such hook, even one without a
                                    // redefined workflow.
                                    if (wfl.Value.ProcedureHookName.Value == action.Value.WorkflowHook.Value.WorkflowName.Value ||
                                        (wfl.Value.ProcedureHookName.Value != action.Value.WorkflowHook.Value.WorkflowName.Value
                                        && wfl.Value.ProcedureHookType.Value == "ProposalOpenning")) {
                                        // Only a hook with a redefined workflow fills in the
                                        // model's hook name, workflow identifier and document
                                        // type, and requests the confirmation modal.
                                        if (wfl.Value.RedefinedWorkflow.HasValue) {
                                            Model.ProcedureHookName.Value = wfl.Value.ProcedureHookName.Value;
                                            Model.ApprovalWorkflowUniqueIdentifier.Value = wfl.Value.RedefinedWorkflow.Value.UniqueIdentifier.Value;
                                            Model.DocumentType.Value = Model.CurrentStep.Value.DocTypeName.Value;
                                            wflFoundDirecao = true;
                                        }
                                        break;
                                    }
                                }

                                if (teamApproval) {
                                    var hooks = Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.Value.Where(o => o.Value.ProcedureHookName.Value == "DossierApprovalAjusteDireto").FirstOrDefault();
                                    if (hooks == null) {
                                        // With team approval but no "DossierApprovalAjusteDireto"
                                        // hook, the modal is never shown and the request goes
                                        // straight to the redirect.
                                        return this.CreateDossierRedirectToCreateRequestInternal(frmData);
                                    } else {
                                        Model.HooksToHide.Value = null;
                                        var hook = Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.Value.Where(o => o.Value.ProcedureHookType.Value == "ProposalOpenning").FirstOrDefault();
                                        if (hook != null) {
                                            Model.HooksToHide.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                                            // Hides the id of the first "ProposalOpenning" hook.
                                            Model.HooksToHide.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(hook.Value.Id.Value.Value));
                                            // Flag cycle for team approval: if both are unset,
                                            // both become true. If Dismiss is true on a later
                                            // call, Refresh becomes false and Dismiss stays true.
                                            // Any other set state resets both to true.
                                            if (!Model.RefreshHooks.HasValue && !Model.DismissHooks.HasValue) {
                                                Model.RefreshHooks.Value = true;
                                                Model.DismissHooks.Value = true;
                                            } else {
                                                if (Model.DismissHooks.HasValue && Model.DismissHooks.Value.Value) {
                                                    Model.RefreshHooks.Value = false;
                                                } else {
                                                    Model.RefreshHooks.Value = true;
                                                    Model.DismissHooks.Value = true;
                                                } 
                                            }
                                        }
                                    }
                                } else {
                                    Model.HooksToHide.Value = null;
                                    // Flag cycle without team approval: if both are unset, both
                                    // become false. If Dismiss is true, Refresh becomes true and
                                    // Dismiss false. Otherwise only Refresh becomes false.
                                    if (!Model.RefreshHooks.HasValue && !Model.DismissHooks.HasValue) {
                                        Model.RefreshHooks.Value = false;
                                        Model.DismissHooks.Value = false;
                                    } else {
                                        if (Model.DismissHooks.HasValue && Model.DismissHooks.Value.Value) {
                                            Model.RefreshHooks.Value = true;
                                            Model.DismissHooks.Value = false;
                                        } else {
                                            Model.RefreshHooks.Value = false;
                                        } 
                                    }
                                }

                                if (wflFoundDirecao) {
                                    return this.CreateApprovalWorkflowConfirmationModalSupportView("BuyerDossierEditContinueWithTaskAlertsSupport");
                                }
                            }
                        }
                    }
                    // Applies only to a dismissed workflow without teams that has more than one
                    // hook. The first "ProposalOpenning" hook whose name differs from the step's
                    // workflow name becomes the team's only approval hook before the redirect.
                    if (teamApproval && !usingTeams &&  action.Value.WorkflowHook.HasValue && Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.HasValue && Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.Value.Count() > 1) {
                        var wfls = Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.Value;
                        var wflToDelete = wfls.Where(o => o.Value.ProcedureHookName.Value != action.Value.WorkflowHook.Value.WorkflowName.Value && o.Value.ProcedureHookType.Value == "ProposalOpenning").FirstOrDefault();
                        if (wflToDelete != null) {

                            // Replaces the whole hook list with a new node holding just that hook;
                            // when no such hook exists, the list is left unchanged.
                            Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.Value = new NodeBase<ProcedureWorkflowHookModelValueNode>();
                            Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.Value.AddChildNode(wflToDelete);
                        }
                    } 
                    // This is the default outcome whenever a Submit action was found and no modal
                    // or earlier redirect was returned.
                    return this.CreateDossierRedirectToCreateRequestInternal(frmData);
                }
                // Reached only when no Submit action was found.
                base.AddMessageToPanel(MessageType.Error, global::AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierEditApproveInternalActionError.Value);
            }
            // Shared exit for unavailable documents and a missing Submit action; the panel
            // messages are the only output.
            return new EmptyResult();
        }

    }
}
