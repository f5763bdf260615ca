/*
 * Serves partial-refresh actions of the procedure inbox edit screen: re-rendering one envelope
 * table, bulk-updating waiting assessment states, removing and adding envelope notes, and
 * publishing the bidders and replies lists. The note actions rebuild the envelope and phase with
 * RecreateEnvelope and RecreatePhase, call the tendering service, then render a few controls
 * straight into the response through CreateHtmlTextWriter and return EmptyResult. The returned
 * HTML is therefore the written fragments, not a view. A service error is added to the message
 * panel and ends the action before anything is rendered. After every executed result,
 * InvolvedParties is cleared from the model.
 */
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels.ProcedureInboxEditViews;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ClientEvents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels.ProcedureInboxEditViews.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureInboxEditController : ProcedureInboxEditControllerGenerated
    {
        /// <summary>
        /// Looks up the envelope by id inside the given phase, stamps it with the given index and
        /// renders its table; the id must match an envelope of that phase, since FirstOrDefault
        /// gives null otherwise and the next line dereferences it.
        /// </summary>
        private void RefreshEnvelope(OpeningPhaseModelValueNode phase, long envelopeId, int envelopeIndex) {

            InboxEnvelopeModelValueNode envelope = phase.Value.InboxEnvelopes.Value.FirstOrDefault(obj => obj.Value.Id.Value == envelopeId);

            // The index is written onto the node before the table is built from that node.
            envelope.Value.EnvelopeIndex.Value = envelopeIndex;

            // The phase id is nullable, so it must be set for the second Value to succeed.
            int phaseIndex = GetPhaseIndex(phase.Value.Id.Value.Value);

            MVCViewTable control = InitializeEnvelopeTableElement(null, envelope, envelopeIndex, phase, phaseIndex);

            // Rendering goes to the writer from CreateHtmlTextWriter, which is disposed when the
            // block ends.
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter()) {
                control.Render(writer);
            }
        }

        /// <summary>
        /// Sends the selected phase with the requested assessment and lot states to the service in
        /// one call; the service's OtherEnvelopeIdPhaseIdChanged map and refreshPhase = true are
        /// returned only when the response is successful and reports updated lines.
        /// </summary>
        private Dictionary<long, long> UpdateAllWaitingAssessmentStateByPhase(AssessmentStateDataContract assessmentState, LotAssessmentStateEnumDataContract lotEnum, out bool refreshPhase) {

            // Starts empty so that a failed call or one with no updated lines returns an empty
            // dictionary, not null.
            Dictionary<long, long> result = new Dictionary<long, long>();

            // An out parameter must be assigned on every path; false is the default when nothing
            // changed.
            refreshPhase = false;

            using (TenderingServiceClient service = new TenderingServiceClient()) {          
                var request = new UpdateAllWaitingAssessmentStateRequestMessage(CurrentUserContext);

                // SelectedPhaseId must hold a value, or the inner Value access fails.
                request.PhaseId = base.Model.SelectedPhaseId.Value.Value;
                
                request.AssessmentState = assessmentState;

                request.LotAssessmentState = lotEnum;

                var response = service.UpdateAllWaitingAssessmentState(request);
                
                // Example: Success true but LinesUpdated false gives refreshPhase false and an
                // empty dictionary.
                if (response.Success && response.LinesUpdated) {
                    refreshPhase = true; 
                    result = response.OtherEnvelopeIdPhaseIdChanged;
                }
            }

            return result;
        }

        /// <summary>
        /// Replaces the envelope's notes with just the note being edited and deletes it in the
        /// service, then re-renders the note counter, the history separator and the add-note link.
        /// </summary>
        protected override ActionResult RemoveNoteInternal() {

            InboxEnvelopeModelValueNode envelope = RecreateEnvelope();
            OpeningPhaseModelValueNode phase = RecreatePhase();

            envelope.Value.Notes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InboxEnvelopeNoteModelValueNode>();
            envelope.Value.Notes.Value.AddChildNode(new InboxEnvelopeNoteModelValueNode(base.Model.NoteInEdition.Value));

            // Only a note that carries an id is sent for removal; a note without one skips the
            // service and goes straight to the re-render.
            if (base.Model.NoteInEdition.HasValue && base.Model.NoteInEdition.Value.Id.HasValue) 
            {
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    UpdateAwardQualificationItemNotesAndNonCompliancesRequestMessage request = new UpdateAwardQualificationItemNotesAndNonCompliancesRequestMessage(CurrentUserContext);
                    request.NoteRemovedId = base.Model.NoteInEdition.Value.Id.Value;

                    UpdateAwardQualificationItemNotesAndNonCompliancesResponseMessage response = serviceClient.UpdateAwardQualificationItemNotesAndNonCompliances(request);
                    // A failed removal shows the service's error and stops here, so the counter is not
                    // re-rendered as if it succeeded.
                    string error = response.ErrorMessage;
                    if (!string.IsNullOrEmpty(error)) {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, error);
                        return new EmptyResult();
                    }
                }
            }

            // The count is read before AllNotes is cleared, because clearing first would always
            // show 0. Example: three child nodes give the counter text "3", and then the list is
            // emptied.
            int count = base.Model.AllNotes.Value.ChildNodesCount;

            base.Model.AllNotes.ClearChildNodes();

            int phaseIndex = GetPhaseIndex(phase.Value.Id.Value.Value);

            // The three controls are built from the same envelope, selected envelope index, phase
            // and phase index, so they refer to one envelope.
            MVCViewSpan control1 = InitializeNotesNumberElement(null, envelope, base.Model.SelectedEnvelopeIndex.Value.Value, phase, phaseIndex);
            control1.Text = new StringValueWrapper(count.ToString());

            MVCViewSpan control3 = InitializeHistorySeperatorElement(null, envelope, base.Model.SelectedEnvelopeIndex.Value.Value, phase, phaseIndex);
            control3.IsVisible = new BooleanValueWrapper(true);

            MVCViewLink control4 = InitializeAddNote1P3GenElement(null, envelope, base.Model.SelectedEnvelopeIndex.Value.Value, phase, phaseIndex);
            control4.IsVisible = new BooleanValueWrapper(true);

            // Written in the order counter, separator, link.
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter()) {
                control1.Render(writer);
                control3.Render(writer);
                control4.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Follows the same path as RemoveNoteInternal, but sends the edited note as NoteAdded,
        /// transformed by TenderingModelsAdapter, and calls the service whenever a note is present,
        /// with or without an id.
        /// </summary>
        protected override ActionResult OnNoteAddedInternal() {

            InboxEnvelopeModelValueNode envelope = RecreateEnvelope();
            OpeningPhaseModelValueNode phase = RecreatePhase();

            envelope.Value.Notes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InboxEnvelopeNoteModelValueNode>();
            envelope.Value.Notes.Value.AddChildNode(new InboxEnvelopeNoteModelValueNode(base.Model.NoteInEdition.Value));

            if (base.Model.NoteInEdition.HasValue) {
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
                    UpdateAwardQualificationItemNotesAndNonCompliancesRequestMessage request = new UpdateAwardQualificationItemNotesAndNonCompliancesRequestMessage(CurrentUserContext);

                    request.NoteAdded = TenderingModelsAdapter.Transform(base.Model.NoteInEdition.Value);
                    
                    UpdateAwardQualificationItemNotesAndNonCompliancesResponseMessage response = serviceClient.UpdateAwardQualificationItemNotesAndNonCompliances(request);
                    // A non-empty error message ends the action with the message shown and nothing
                    // rendered.
                    string error = response.ErrorMessage;
                    if (!string.IsNullOrEmpty(error)) {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, error);
                        return new EmptyResult();
                    }
                }
            }

            // Read before clearing for the same reason as in removal: the counter shows the count
            // taken here.
            int count = base.Model.AllNotes.Value.ChildNodesCount;

            base.Model.AllNotes.ClearChildNodes();

            int phaseIndex = GetPhaseIndex(phase.Value.Id.Value.Value);

            MVCViewSpan control1 = InitializeNotesNumberElement(null, envelope, base.Model.SelectedEnvelopeIndex.Value.Value, phase, phaseIndex);
            control1.Text = new StringValueWrapper(count.ToString());

            MVCViewSpan control3 = InitializeHistorySeperatorElement(null, envelope, base.Model.SelectedEnvelopeIndex.Value.Value, phase, phaseIndex);
            control3.IsVisible = new BooleanValueWrapper(true);

            MVCViewLink control4 = InitializeAddNote1P3GenElement(null, envelope, base.Model.SelectedEnvelopeIndex.Value.Value, phase, phaseIndex);
            control4.IsVisible = new BooleanValueWrapper(true);

            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter()) {
                control1.Render(writer);
                control3.Render(writer);
                control4.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Runs after every action result of this controller; once the base handler has finished,
        /// InvolvedParties is dropped from the model.
        /// </summary>
        protected override void OnResultExecuted(ResultExecutedContext filterContext) {

            base.OnResultExecuted(filterContext);

            // The model can be null, for example before one has been bound, so the reset is
            // guarded.
            if (base.Model != null) {
                base.Model.InvolvedParties.Value = null;
            }
        }

        /// <summary>
        /// Hands the bidders-list disclaimer, request identifier, public flag, model key, this
        /// controller, business card name and selected phase to DossierHelper, which builds the
        /// result; BiddersListIsPublic must hold a value.
        /// </summary>
        protected override ActionResult PublishBiddersListInternal() {
            return DossierHelper.PublishBiddersList(
                base.Model.DisclaimerBiddersList.Value,
                base.Model.CurrentRequestUniqueIdentifier.Value,
                base.Model.BiddersListIsPublic.Value.Value, 
                base.Model.ModelKey.Value,
                this,
                base.Model.SupplierBusinessCardName.Value, 
                base.Model.SelectedPhaseId.Value);
        }
        
        /// <summary>
        /// Same delegation for the replies list, using the proposals disclaimer and the
        /// BiddersProposalsListIsPublic flag, which must hold a value.
        /// </summary>
        protected override ActionResult PublishBiddersRepliesListInternal() { 
            return DossierHelper.PublishBiddersRepliesList(
                base.Model.DisclaimerBiddersProposalsList.Value, 
                base.Model.CurrentRequestUniqueIdentifier.Value,
                base.Model.BiddersProposalsListIsPublic.Value.Value, 
                base.Model.ModelKey.Value,
                this,
                base.Model.SupplierBusinessCardName.Value, 
                base.Model.SelectedPhaseId.Value); 
        }

        /// <summary>
        /// Marks the bidders list as published, refreshes the toolbar and shows the success
        /// message; the flag is set before the refresh so it runs on the updated model.
        /// </summary>
        public ActionResult BiddersListPublished() {
            
            base.Model.BiddersListIsPublished.Value = true;

            this.RefreshToolbar();

            base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.SUCCESS,
                AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureInboxEditBiddersListPublishedSuccess.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Counterpart for the replies list: sets BiddersRepliesListIsPublished, refreshes the
        /// toolbar and shows its own success message.
        /// </summary>
        public ActionResult RepliesListPublished() {
            
            base.Model.BiddersRepliesListIsPublished.Value = true;

            this.RefreshToolbar();

            base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.SUCCESS,
                AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureInboxEditRepliesListPublishedSuccess.Value);

            return new EmptyResult();
        }
    }
}
