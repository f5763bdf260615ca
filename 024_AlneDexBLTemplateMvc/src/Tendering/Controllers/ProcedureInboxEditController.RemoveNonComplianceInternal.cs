/*
 * Handles four inbox actions for a tendering procedure: removing a non-compliance from an
 * envelope, accepting all waiting offers, refusing all waiting offers and accepting one waiting
 * offer. Each action copies values into the Model and calls the tendering service through a client
 * that is disposed at the end of its using block. It then refreshes the phase and envelopes,
 * writes view elements to an HTML writer, or adds an error message to the panel. Every action
 * returns an EmptyResult, so its visible output is only what was rendered or queued as a message.
 */
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureInboxEditController : ProcedureInboxEditControllerGenerated
    {
        /// <summary>
        /// Rebuilds the current envelope and phase, asks the service to remove the edited
        /// non-compliance when it has an Id, and then renders the updated count, the history
        /// separator and the add-note button for that envelope.
        /// </summary>
        protected override ActionResult RemoveNonComplianceInternal()
        {
            InboxEnvelopeModelValueNode envelope = RecreateEnvelope();
            OpeningPhaseModelValueNode phase = RecreatePhase();

            // Replaces the envelope's non-compliance collection with a new node holding only the
            // item being edited. The envelope passed to the element initializers below therefore
            // carries just that entry.
            envelope.Value.NonCompliances.Value = new NodeBase<InboxEnvelopeNonComplianceModelValueNode>();
            envelope.Value.NonCompliances.Value.AddChildNode(new InboxEnvelopeNonComplianceModelValueNode(Model.NonComplianceInEdition.Value));
            // The service is called only for a non-compliance that already has a stored Id. One
            // without an Id sends no request and goes straight to re-rendering.
            if (Model.NonComplianceInEdition.HasValue && Model.NonComplianceInEdition.Value.Id.HasValue)
            {
                using (var client = new TenderingServiceClient())
                {
                    var requestMessage = new UpdateAwardQualificationItemNotesAndNonCompliancesRequestMessage(CurrentUserContext);

                    requestMessage.NonComplianceRemovedId = Model.NonComplianceInEdition.Value.Id.Value;
                    UpdateAwardQualificationItemNotesAndNonCompliancesResponseMessage responseMessage = client.UpdateAwardQualificationItemNotesAndNonCompliances(requestMessage);

                    string errorMessage = responseMessage.ErrorMessage;
                    // A non-empty error message stops the action before anything is rendered, so
                    // the count and buttons on the page stay as they were.
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, errorMessage);
                        return new EmptyResult();
                    }
                }
            }
            // The count is read before ClearChildNodes empties the collection. If
            // AllNonCompliances held 3 child nodes, the rendered number is "3". Reading it after
            // the clear would always give 0.
            var numberOfNonConform = Model.AllNonCompliances.Value.ChildNodesCount;
            Model.AllNonCompliances.ClearChildNodes();

            // The phase index is resolved from the phase Id. The three initializers share it with
            // the selected envelope index, so they build elements for the same envelope and phase.
            var changedPhaseIndex = GetPhaseIndex(phase.Value.Id.Value.Value);
            var pNonConformNumber = InitializeNonCompliancesNumberElement(null, envelope, Model.SelectedEnvelopeIndex.Value.Value, phase, changedPhaseIndex);
            pNonConformNumber.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(numberOfNonConform.ToString());

            var pSeperator = InitializeHistorySeperatorElement(null, envelope, Model.SelectedEnvelopeIndex.Value.Value, phase, changedPhaseIndex);
            pSeperator.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);

            var btnAddNote = InitializeAddNote1P3GenElement(null, envelope, Model.SelectedEnvelopeIndex.Value.Value, phase, changedPhaseIndex);
            btnAddNote.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
            // The three elements are written in a fixed order into one writer: count, then
            // separator, then add-note button.
            using (var writer = CreateHtmlTextWriter())
            {
                pNonConformNumber.Render(writer);
                pSeperator.Render(writer);
                btnAddNote.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Registers acceptance for every waiting envelope of a phase by sending a null
        /// InboxEnvelopeId with the "ACCEPT_ALL" action. The page is refreshed only when the
        /// service reports that acceptance changed.
        /// </summary>
        protected override ActionResult AcceptAllWaitingOffersInternal()
        {
            Model.AcceptanceJustification.Value = null;
            Model.EnvelopeAction.Value = "ACCEPT_ALL";
            Model.SelectedAcceptanceState.Value = InboxEnvelopeAcceptanceStateDataContract.Accepted;

            // The phase Id is stored in the model because both the request and the later refresh
            // read it from there.
            Model.SelectedPhaseId.Value = AcceptAllWaitingOffersPhaseId;

            bool confirmOffersSuccessfullyUpdated = false;
            using (var client = new TenderingServiceClient())
            {
                var registerAcceptanceRequestMessage = new RegisterEnvelopeAcceptanceRequestMessage(CurrentUserContext)
                {
                    InboxEnvelopeId = null,
                    AcceptanceState = Model.SelectedAcceptanceState.Value.Value,
                    Justification = Model.AcceptanceJustification.Value,
                    AcceptanceAction = Model.EnvelopeAction.Value,
                    PhaseId = Model.SelectedPhaseId.Value,
                };
                var registerAcceptanceResponseMessage = client.RegisterEnvelopeAcceptance(registerAcceptanceRequestMessage);

                // Reading .Value assumes the response always sets EnvelopesAcceptanceChanged.
                confirmOffersSuccessfullyUpdated = registerAcceptanceResponseMessage.EnvelopesAcceptanceChanged.Value;
            }
            if (confirmOffersSuccessfullyUpdated)
            {
                // Null envelope Id and index are passed because this action does not target one
                // envelope.
                RefreshPhaseAndEnvelopes(Model.SelectedPhaseId.Value.Value, null, null);
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureInboxEnvelopeAcceptanceNotChanged.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Asks the service whether the selected phase has envelopes still waiting for acceptance.
        /// No acceptance is registered here. If envelopes are waiting, it renders a trigger that
        /// opens the RefuseAll dialog. Otherwise it shows the not-changed error.
        /// </summary>
        protected override ActionResult RefuseAllWaitingOffersInternal()
        {
            bool EnvelopesInWaitingState = false;

            // The phase Id and index are stored in the model because the request and the dialog
            // arguments both read them from there.
            Model.SelectedPhaseId.Value = RefuseAllWaitingOffersPhaseId;
            Model.SelectedPhaseIndex.Value = RefuseAllWaitingOffersPhaseIndex;
            using (var client = new TenderingServiceClient())
            {
                var requestMessage = new ValidateEnvelopesAcceptanceWaitingStateRequestMessage(CurrentUserContext)
                {
                    PhaseId = Model.SelectedPhaseId.Value.Value,
                };
                var responseMessage = client.ValidateEnvelopesAcceptanceWaitingState(requestMessage);

                EnvelopesInWaitingState = responseMessage.EnvelopesInWaitingState;
            }

            if (!EnvelopesInWaitingState)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureInboxEnvelopeAcceptanceNotChanged.Value);
            }
            else
            {
                // The button is never rendered itself. It exists only as the source element handed
                // to the trigger's Render call and is bound to this controller.
                var btnShowActOverEnvelope = new MVCViewButton(null)
                {
                    Controller = this
                };
                // Wrapping in script tags makes the output a script that opens a 500 by 400 modal
                // pointing at the RefuseAll action of the ActOverEnvelopeSupport controller in the
                // Tendering area.
                var openModalDialog = new MVCViewElementOpenNewModalSupportViewTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "ActOverEnvelopeSupport",
                    ActionName = "RefuseAll",
                    ModalDialogId = "ActOverEnvelope",
                    DialogWidth = 500,
                    DialogHeight = 400,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    WrapWithScriptTags = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                        {
                            new MVCViewArgument
                            {
                                // The dialog receives the phase Id and index set on the model at
                                // the start of this action.
                                Name = "phaseId",
                                Value = Model.SelectedPhaseId
                            },
                            new MVCViewArgument
                            {
                                Name = "phaseIndex",
                                Value = Model.SelectedPhaseIndex
                            },
                        })
                };
                using (var writer = CreateHtmlTextWriter())
                {
                    openModalDialog.Render(btnShowActOverEnvelope, writer, null);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Accepts a single waiting envelope identified by the envelope and phase values given to
        /// the action, then refreshes that envelope.
        /// </summary>
        protected override ActionResult AcceptWaitingOfferInternal()
        {
            Model.AcceptanceJustification.Value = null;
            Model.EnvelopeAction.Value = "ACCEPT";
            Model.SelectedAcceptanceState.Value = InboxEnvelopeAcceptanceStateDataContract.Accepted;
            // Envelope and phase values are copied into the model because the request and the
            // refresh both read them from the model.
            Model.SelectedEnvelopeId.Value = AcceptWaitingOfferEnvelopeId;
            Model.SelectedEnvelopeIndex.Value = AcceptWaitingOfferEnvelopeIndex;
            Model.SelectedPhaseId.Value = AcceptWaitingOfferPhaseId;
            Model.SelectedPhaseIndex.Value = AcceptWaitingOfferPhaseIndex;
            using (var client = new TenderingServiceClient())
            {
                var registerAcceptanceRequestMessage = new RegisterEnvelopeAcceptanceRequestMessage(CurrentUserContext)
                {
                    InboxEnvelopeId = Model.SelectedEnvelopeId.Value,
                    AcceptanceState = Model.SelectedAcceptanceState.Value.Value,
                    Justification = Model.AcceptanceJustification.Value,
                    AcceptanceAction = Model.EnvelopeAction.Value,
                    PhaseId = Model.SelectedPhaseId.Value,
                };
                // The response is not inspected, so no error message is shown here even if
                // acceptance did not change.
                client.RegisterEnvelopeAcceptance(registerAcceptanceRequestMessage);
            }
            // The refresh runs unconditionally and targets the selected envelope by Id and index,
            // unlike the accept-all path, which passes nulls.
            RefreshPhaseAndEnvelopes(Model.SelectedPhaseId.Value.Value, Model.SelectedEnvelopeId.Value, Model.SelectedEnvelopeIndex.Value);

            return new EmptyResult();
        }
    }
}
