/*
 * Handles the phase-opening part of a procedure inbox editor. It renders lot grids per envelope,
 * records which row each envelope sits on, gates approval task acceptance on a selected phase, and
 * sends open and prepare-to-open requests. OpenEnvelopePhaseInternal is the entry point for
 * opening. When a workflow exists it first checks the team's task assignment, then picks
 * ExecuteOpenInternal or ExecutePrepareOpenPhaseInternal depending on which action the current
 * step enables. Both paths, and the approval task hooks, need Model.SelectedPhaseId to hold a
 * value and post a warning when it does not. Whether an action is enabled is read from the current
 * step's action list through GetActionModel and CanPerformAction.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureInboxEditController : Generated.ProcedureInboxEditControllerGenerated
    {
        #region Helpers

        /// <summary>
        /// Finds the phase in Model.OpeningPhases whose id equals phaseId. For each of its inbox
        /// envelopes, it builds and renders the lots element in envelope order.
        /// </summary>
        private void RefreshAllPhaseLotGrids(long phaseId, int phaseIndex)
        {
            var rowNum = 0;
            var editPhaseModel = Model.OpeningPhases.Value
                .Where(o => o.Value.Id.Value == phaseId)
                .FirstOrDefault();

            // The phaseIndex passed in is replaced by the value GetPhaseIndex computes from
            // phaseId, so the caller's index has no effect on the rendering below.
            phaseIndex = GetPhaseIndex(phaseId);

            if (editPhaseModel.Value.InboxEnvelopes.HasValue)
            {
                foreach (var inboxEnvelopesModelValueNode in editPhaseModel.Value.InboxEnvelopes.Value)
                {
                    // The element has no parent, and rowNum is the envelope's zero-based position.
                    // For example, the third envelope is built with row 2.
                    var divLotsView = InitializeDivLotsElement(null, inboxEnvelopesModelValueNode, rowNum, editPhaseModel, phaseIndex);
                    // Each envelope is rendered into its own writer, which is disposed as soon as
                    // that render finishes.
                    using (var hw = CreateHtmlTextWriter())
                    {
                        divLotsView.Render(hw);
                    }
                    rowNum++;
                }
            }
        }

        /// <summary>
        /// Before the base class builds the envelopes repeater, records a pair mapping the phase
        /// node's id to the row index as a string. For example, phase id 42 at row 3 adds (42,
        /// "3"). The collection is created on first use. Each call appends one pair, and nothing
        /// here removes an earlier pair for the same id.
        /// </summary>
        public override MVCViewRepeater InitializeEnvelopesElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopes)
        {
            if (!Model.RowIndexOfEnvelope.HasValue)
            {
                Model.RowIndexOfEnvelope.Value = new NodeBase<LongValuePairModelValueNode>();
            }

            var lvp = new LongValuePairModel
            {
                Key =
                {
                    Value = item.Value.Id.Value.Value
                },

                Value =
                {
                     Value = rowIdxAllEnvelopes.ToString()
                }
            };

            Model.RowIndexOfEnvelope.Value.AddChildNode(new LongValuePairModelValueNode(lvp));
            return base.InitializeEnvelopesElement(parent, item, rowIdxAllEnvelopes);
        }

        /// <summary>
        /// The posted form data is not read. The change is driven entirely by PostBackArguments,
        /// and the response is empty.
        /// </summary>
        protected override ActionResult ChangeDocStateInternal(FormCollection frmData)
        {
            OnDocumentChangedState(PostBackArguments);

            return new EmptyResult();
        }

        /// <summary>
        /// Builds route values from three parts: the request identifier, the document unique name
        /// taken from the RedirectToAssessment action's parameter, and the current inbox id. It
        /// then writes a redirect to Tendering/ProcedureAssessmentEdit/Update into the HTML output,
        /// so the returned ActionResult itself is empty.
        /// </summary>
        protected override ActionResult BidsAssessmentInternal()
        {
            Dictionary<string, object> routesValues = new Dictionary<string, object>();
            routesValues.Add("RequestUniqueIdentifier", Model.CurrentRequestUniqueIdentifier.Value);
            routesValues.Add(DOC_UNIQUE_NAME_PARAM_NAME, CurrentStep.GetActionParameterValue(AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.RedirectToAssessment, DOC_UNIQUE_NAME_PARAM_NAME));
            routesValues.Add("ProcedureInboxId", Model.CurrentInbox.Value.Id.Value);

            using (var htmlWriter = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(htmlWriter, "Tendering", "ProcedureAssessmentEdit", "Update", routesValues);
            }

            return new EmptyResult();
        }

        #endregion Helpers

        /// <summary>
        /// Acceptance is allowed only when a phase is selected and CanOpenPhase approves it.
        /// Without a selected phase it returns false. The warning goes both into HttpContext.Items
        /// under the before-accept key and into Messages, so it is available to whatever reads
        /// either one.
        /// </summary>
        public override bool OnBeforeAcceptApprovalTask(UserTaskModel approvalTask)
        {
            var result = false;
            if (Model.SelectedPhaseId.HasValue && Model.SelectedPhaseId.Value.HasValue)
            {
                result = CanOpenPhase(Model.SelectedPhaseId.Value.Value);
            }
            else
            {
                var message = new MVCViewMessage()
                {
                    Text = TenderingMessages.ProcedureInboxEditOnAfterAcceptApprovalTaskPhaseValidation.Value,
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning,
                };
                HttpContext.Items[BEFORE_ACCEPT_APPROVAL_TASK_MESSAGE_ITEM_NAME] = message;
                Messages.Add(message);
            }
            return result;
        }

        /// <summary>
        /// Once the task is accepted, opens the selected phase and passes on whether the workflow
        /// ended along with the accepted task. Without a selected phase, nothing is opened and only
        /// a panel warning is shown.
        /// </summary>
        public override void OnAfterAcceptApprovalTask(UserTaskModel approvalTask, bool workflowEnded)
        {
            if (Model.SelectedPhaseId.HasValue && Model.SelectedPhaseId.Value.HasValue)
            {
                OpenPhase(Model.SelectedPhaseId.Value.Value, workflowEnded, approvalTask);
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, TenderingMessages.ProcedureInboxEditOnAfterAcceptApprovalTaskPhaseValidation.Value);
            }
        }

        /// <summary>
        /// Returns null when there is no current step, when the step has no actions, or when no
        /// action has a name equal to actionName.
        /// </summary>
        private StepMetaDataActionModelValueNode GetActionModel(string actionName)
        {
            StepMetaDataActionModelValueNode action = null;
            if (Model.CurrentStep.HasValue && Model.CurrentStep.Value.Actions.HasValue)
            {
                action = Model.CurrentStep.Value.Actions.Value.FirstOrDefault(o => o.Value.Name.Value == actionName);
            }
            return action;
        }

        /// <summary>
        /// A missing action and an action whose Enabled flag has no value are both treated as not
        /// allowed.
        /// </summary>
        private bool CanPerformAction(string actionName)
        {
            var action = GetActionModel(actionName);
            if (action != null && action.HasValue && action.Value.Enabled.HasValue)
            {
                return action.Value.Enabled.Value.Value;
            }
            return false;
        }

        /// <summary>
        /// With no phase selected, only a warning is posted. With a phase selected but the open
        /// action disabled, nothing happens and no message is given.
        /// </summary>
        protected override ActionResult ExecuteOpenInternal()
        {
            if (!(Model.SelectedPhaseId.HasValue && Model.SelectedPhaseId.Value.HasValue))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, TenderingMessages.ProcedureInboxEditOnAfterAcceptApprovalTaskPhaseValidation.Value);
            }
            else
            {
                if (CanPerformAction(OPEN_PHASE_ACTION_NAME))
                {
                    // Called directly rather than through an approval task, so it passes true for
                    // the workflow-ended flag and no task.
                    OpenPhase(Model.SelectedPhaseId.Value.Value, true, null);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Checks run in a fixed order: the team's task assignment (only when a workflow exists),
        /// phase selection, assessment state, whether the prepare action is enabled, and
        /// CanOpenPhase. The first three post a warning when they fail. The last two fail silently.
        /// </summary>
        protected override ActionResult ExecutePrepareOpenPhaseInternal()
        {
            bool success;
            string redirectUniqueIdentifier;
            StepMetaDataDataContract dorviFen;
            PreparePhaseToOpenResponseMessage response;
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract> failureMessages;

            if (Model.HasWorkflow.Value.Value && DossierHelper.ProcedureTeamHasMissAssignTasks(Model.CurrentTeam))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, TenderingMessages.ProcedureInboxEditOnOpenEnvelopePhaseTeamHasMissAssignTasks.Value);
            }
            else
            {
                if (!(Model.SelectedPhaseId.HasValue && Model.SelectedPhaseId.Value.HasValue))
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, TenderingMessages.ProcedureInboxEditOnAfterAcceptApprovalTaskPhaseValidation.Value);
                }
                else
                {
                    if (!ValidateAssessmentState(Model.SelectedPhaseId.Value.Value))
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, TenderingMessages.MustFinishAssessmentToOpenPhase.Value);
                    }
                    else
                    {
                        if (CanPerformAction(PREPARE_TO_OPEN_ACTION_NAME))
                        {
                            if (CanOpenPhase(Model.SelectedPhaseId.Value.Value))
                            {
                                // The RedirectToOpenPhase action is reported before the service
                                // call, and the request unique name is read from that action's
                                // parameters.
                                OnDocumentExecutedAction(ActionTypeName.RedirectToOpenPhase);

                                redirectUniqueIdentifier = CurrentStep.GetActionParameterValue(ActionTypeName.RedirectToOpenPhase, DOC_UNIQUE_NAME_PARAM_NAME);

                                // The response fields are copied into locals inside the using
                                // block, so the code after the client is disposed works only from
                                // those values.
                                using (var client = new TenderingServiceClient())
                                {
                                    response = client.PreparePhaseToOpen(new PreparePhaseToOpenRequestMessage(UserContext.CurrentUserContext)
                                    {
                                        CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(CurrentStep),
                                        RequestUniqueName = redirectUniqueIdentifier,
                                        PhaseId = Model.SelectedPhaseId.Value.Value
                                    });

                                    failureMessages = response.FailureMessages;
                                    success = response.Success;
                                    dorviFen = response.DorviFen;
                                }

                                if (success)
                                {
                                    // On success, the current step is replaced by the step the
                                    // service returned. The page is then redirected to that step
                                    // for the current inbox, with the phase id passed as an
                                    // argument.
                                    Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, dorviFen);
                                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, TenderingMessages.PrepareOpenEnvelopesPhaseSuccessMessage.Value);
                                    Dictionary<string, object> parameters = null;
                                    if (Model.SelectedPhaseId.HasValue && Model.SelectedPhaseId.Value.HasValue)
                                    {
                                        parameters = new Dictionary<string, object>
                                        {
                                            { PHASE_ID_ARGUMENT_NAME, Model.SelectedPhaseId.Value.Value }
                                        };
                                    }

                                    RedirectToStep(Model.CurrentStep.Value, Model.CurrentInbox.Value.UniqueIdentifier.Value, parameters);
                                }
                                else if (failureMessages != null && failureMessages.Count > 0)
                                {
                                    // A failed response without failure messages adds nothing to
                                    // the panel.
                                    AddMessagesToPanel(failureMessages.Items);
                                }
                            }
                        }
                    }
                }
            }

            // Page elements are refreshed on every path through this method, including every
            // validation failure.
            RefresPageElements();
            return new EmptyResult();
        }

        /// <summary>
        /// When both actions are enabled, opening takes priority over preparing to open. When
        /// neither is enabled, the result is empty and no message is shown.
        /// </summary>
        protected override ActionResult OpenEnvelopePhaseInternal()
        {
            ActionResult result = null;
            if (Model.HasWorkflow.Value.Value && DossierHelper.ProcedureTeamHasMissAssignTasks(Model.CurrentTeam))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, TenderingMessages.ProcedureInboxEditOnOpenEnvelopePhaseTeamHasMissAssignTasks.Value);
                result = new EmptyResult();
            }
            else if (CanPerformAction(OPEN_PHASE_ACTION_NAME))
            {
                result = ExecuteOpenInternal();
            }
            else if (CanPerformAction(PREPARE_TO_OPEN_ACTION_NAME))
            {
                result = ExecutePrepareOpenPhaseInternal();
            }
            else
            {
                result = new EmptyResult();
            }
            return result;
        }
    }
}
