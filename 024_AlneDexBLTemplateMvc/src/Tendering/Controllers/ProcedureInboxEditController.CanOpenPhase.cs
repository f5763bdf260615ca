/*
 * Runs the opening of tender phases for a procedure inbox by calling the tendering service and
 * showing its results on the page. CanOpenPhase asks the service whether a phase may be opened
 * and, on refusal, leaves the error text in the errorMessageText field, in HttpContext.Items and
 * in the Messages list. OpenPhase sends the open request with the current step, inbox states and
 * optional approval task. It then either replaces the model's current step and redirects, or stays
 * on the page with a success message. Retry, language switch and PDF printing reuse the same
 * model, and the first two refresh or redirect with the selected phase id.
 */
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Text;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureInboxEditController : ProcedureInboxEditControllerGenerated
    {
        /// <summary>
        /// Returns the service's Success flag. Failure texts are recorded only when the response
        /// carries at least one message, so a failure without messages returns false and shows
        /// nothing.
        /// </summary>
        private bool CanOpenPhase(long phaseId)
        {
            bool success;
            CustomListDataContract<ValidationMessageObjectDataContract> messages;

            // Success and messages are copied to locals so they can be read after the client is
            // disposed at the end of the using block.
            using (var client = new TenderingServiceClient())
            {
                ValidatePhaseToOpenRequestMessage currentStep = new ValidatePhaseToOpenRequestMessage(UserContext.CurrentUserContext)
                {
                    CurrentStep = ProcedureProfileModelsAdapter.Transform(CurrentStep),
                    PhaseId = phaseId,
                };
                // Adds business transaction process info to the request, marked as agent side, for
                // the current document.
                ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(currentStep, ProcedureOriginSideDataContract.AgentSide, CurrentDocument);

                var response = client.ValidatePhaseToOpen(currentStep);

                messages = response.FailureMessages;
                success = response.Success;
            }

            if (!success && messages != null && messages.Count > 0)
            {
                // Texts are joined with no separator, so "Phase closed." and "No bids." become
                // "Phase closed.No bids.".
                var errorText = new StringBuilder();
                foreach (var message in messages.Items)
                {
                    errorText.Append(message.MessageText);
                }

                this.errorMessageText = errorText.ToString();

                var messageToDisplay = new MVCViewMessage() { Text = this.errorMessageText, MessageType = MessageType.Error };

                // Stored in HttpContext.Items, which lives only for the current request, under the
                // name used for messages shown before an approval task is accepted.
                HttpContext.Items[BEFORE_ACCEPT_APPROVAL_TASK_MESSAGE_ITEM_NAME] = messageToDisplay;

                // A message with the same text is not added twice, so repeated checks in one
                // request leave one error entry.
                if (this.Messages.Find((IMessage x) => x.Text == messageToDisplay.Text) == null)
                {
                    this.Messages.Add(new MVCViewMessage() { Text = this.errorMessageText, MessageType = MessageType.Error });
                }
            }

            return success;
        }

        /// <summary>
        /// Both document names come from the parameters of the current step's OpenCurrentProposals
        /// action. isLastOpening is sent as ProcessOpening and also picks the outcome: a redirect
        /// to the returned step, or a success message and refresh on the same page.
        /// </summary>
        private void OpenPhase(long phaseId, bool isLastOpening, UserTaskModel task)
        {
            bool success;
            string docUniqueName = CurrentStep.GetActionParameterValue(ActionTypeName.OpenCurrentProposals, DOC_UNIQUE_NAME_PARAM_NAME);
            string assessmentDocUniqueName = CurrentStep.GetActionParameterValue(ActionTypeName.OpenCurrentProposals, ASSESSMENT_DOC_UNIQUE_NAME_PARAM_NAME);
            StepMetaDataDataContract newStep;
            CustomListDataContract<ValidationMessageObjectDataContract> failureMessages = null;
            using (var client = new TenderingServiceClient())
            {
                var message = new OpenPhaseRequestMessage(UserContext.CurrentUserContext)
                {
                    CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value),
                    RequestUniqueName = docUniqueName,
                    AssessmentDocUniqueName = assessmentDocUniqueName,
                    PhaseId = phaseId,
                    ProcessOpening = isLastOpening,
                    InboxState = Model.CurrentInbox.Value.State.Value,
                    InboxPreviousState = CurrentStep.DocState.Value,
                    WithWorkflow = task != null
                };
                // With a task, the request is flagged WithWorkflow and carries the task id and the
                // performer's comments; without one those fields stay unset.
                if (task != null)
                {
                    message.RelatedTaskId = task.Id.Value;
                    message.ApprovalTaskComments = task.PerformerComments.Value;
                }
                ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(message, ProcedureOriginSideDataContract.AgentSide, CurrentDocument);
                var resp = client.OpenPhase(message);
                success = resp.Success;
                failureMessages = resp.FailureMessages;
                // The step the service moved the procedure to is returned in DorviFen and is read
                // only when the call succeeds.
                newStep = resp.DorviFen;
            }
            if (success)
            {
                Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(null, newStep);
                if (isLastOpening)
                {
                    Dictionary<string, object> parameters = null;
                    // The selected phase id is passed on only when both the outer and the inner
                    // value are present; otherwise the redirect gets null parameters.
                    if (Model.SelectedPhaseId.HasValue && Model.SelectedPhaseId.Value.HasValue)
                    {
                        parameters = new Dictionary<string, object>();
                        parameters.Add(PHASE_ID_ARGUMENT_NAME, Model.SelectedPhaseId.Value.Value);
                    }
                    RedirectToStep(Model.CurrentStep.Value, Model.CurrentInbox.Value.UniqueIdentifier.Value, parameters);
                }
                else
                {
                    // Not the last opening, so the user stays on this step and the page elements
                    // are rebuilt to show the newly opened phase.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, TenderingMessages.ProcedureInboxEditOpenEnvelopesSuccess.Value);
                    RefresPageElements();
                }
            }
            else if (failureMessages != null && failureMessages.Count > 0)
            {
                // A failure with no messages leaves the page without any feedback.
                AddMessagesToPanel(failureMessages.Items);
            }
        }

        /// <summary>
        /// Returns false if no phase in OpeningPhases has this id, or if any phase for the same
        /// request is Open with assessment state Opening. The phase itself counts too. For example,
        /// with phases 5 and 6 sharing request R and phase 6 Open and Opening, checking 5 gives
        /// false. SingleOrDefault throws if two phases share the id.
        /// </summary>
        private bool ValidateAssessmentState(long phaseId)
        {
            var phaseToOpen = Model.OpeningPhases.Value.SingleOrDefault((OpeningPhaseModelValueNode p) => p.Value.Id.Value == phaseId);
            if (phaseToOpen == null)
            {
                return false;
            }
            var phaseWhileOpening = Model.OpeningPhases.Value.FirstOrDefault((OpeningPhaseModelValueNode p) => p.Value.RequestUniqueIdentifier.Value == phaseToOpen.Value.RequestUniqueIdentifier.Value
                && p.Value.BaseState.Value.Value == OpeningPhaseStateDataContract.Open
                && p.Value.AssessmentState.Value.Value == OpeningPhaseAssessmentStateDataContract.Opening);
            if (phaseWhileOpening != null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the selected phase, inbox and PPI to the service. A non-empty ErrorMessage becomes
        /// an error message; otherwise the retry button is hidden by clearing its phase id. The
        /// page is refreshed in both cases.
        /// </summary>
        protected override ActionResult RetryOpenCurrentPhaseInternal()
        {

            using (var client = new TenderingServiceClient())
            {
                var requestMessage = new RetryOpenPhaseRequestMessage(this.CurrentUserContext)
                {
                    PhaseId = Model.SelectedPhaseId.Value.Value,
                    InboxUID = Model.CurrentInbox.Value.UniqueIdentifier.Value,
                    PPI= Model.CurrentInbox.Value.PPI.Value
                };
                var response = client.RetryOpenPhase(requestMessage);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    this.Messages.Add(new MVCViewMessage() { Text = response.ErrorMessage, MessageType = MessageType.Error });
                }
                else
                {
                    Model.DisplayRetryButtonPhaseId.Value = null;
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, TenderingMessages.ProcedureRetryMessage.Value);
                }

            }
            RefresPageElements();
            return new EmptyResult();
        }

        /// <summary>
        /// After the base switch, redirects back to the current step of the same inbox, adding the
        /// selected phase id only when both of its value levels are present. Unlike OpenPhase, the
        /// parameter dictionary is empty rather than null when no phase is selected.
        /// </summary>
        public override ActionResult SwitchLanguage(string languageCode)
        {
            base.SwitchLanguage(languageCode);
            var parameters = new Dictionary<string, object>();
            if (Model.SelectedPhaseId.HasValue && Model.SelectedPhaseId.Value.HasValue)
            {
                parameters.Add(PHASE_ID_ARGUMENT_NAME, Model.SelectedPhaseId.Value.Value);
            }
            RedirectToStep(Model.CurrentStep.Value, Model.CurrentInbox.Value.UniqueIdentifier.Value, parameters);
            return new EmptyResult();
        }

        /// <summary>
        /// Adds every element of PrintElements to the converter's body in order, then renders the
        /// PDF with translations from the controller's resource path. The converter is disposed
        /// when the using block ends, after the bytes are taken.
        /// </summary>
        protected override byte[] PrintVersion()
        {
            Byte[] Document = null;
            using (Html2PdfConverter _Html2PdfConverter = new Html2PdfConverter(Request, ControllerContext, ViewData, false))
            {
                foreach (MVCViewElement viewElement in PrintElements)
                {
                    _Html2PdfConverter.AddToBody(viewElement);
                }
                Document = _Html2PdfConverter.getPDFByteArrayWithTranslations(this.GetTranslationResourcePath());
            }
            return Document;

        }

    }
}
