/*
 * Drives a modal for acting on an inbox envelope. RefuseAll and Refuse each reset the
 * justification, set an action code and mark the acceptance state as Refused before the base
 * renders the view. RefuseAll also empties the selected envelope id and index. Confirm then sends
 * whatever state, action code and justification the model holds to RegisterEnvelopeAcceptance. It
 * closes the modal and passes the phase, envelope id and index to ProcedureInboxEdit's
 * OnEnvelopeActionMade, so the fields set by an earlier action are what gets submitted.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    
    
    public class ActOverEnvelopeSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ActOverEnvelopeSupportControllerGenerated {
        /// <summary>
        /// Function used to execute on RefuseAll action of <see cref="ActOverEnvelopeController"/>.
        /// </summary>
        /// <returns><see cref="RefuseAllAsyncResult"/> object.</returns>
        protected override System.Web.Mvc.ActionResult RefuseAllInternal() {
            this.Model.AcceptanceJustification.Value = null;
            // Empty nullables are stored instead of a specific id, so for "REFUSE_ALL" Confirm
            // sends no envelope id and the opener gets null EnvelopeId and EnvelopeIndex.
            this.Model.SelectedEnvelopeId.Value = new System.Nullable<long>();
            this.Model.SelectedEnvelopeIndex.Value = new System.Nullable<int>();
            this.Model.EnvelopeAction.Value = "REFUSE_ALL";
            this.Model.SelectedAcceptanceState.Value = AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract.Refused;
            return base.RefuseAllInternal();
        }
        
        /// <summary>
        /// Function used to execute on Refuse action of <see cref="ActOverEnvelopeController"/>.
        /// </summary>
        /// <returns><see cref="RefuseAsyncResult"/> object.</returns>
        protected override System.Web.Mvc.ActionResult RefuseInternal() {
            // Unlike RefuseAll, this keeps the selected envelope id and index, so the refusal
            // applies to the currently selected envelope.
            this.Model.AcceptanceJustification.Value = null;
            this.Model.EnvelopeAction.Value = "REFUSE";
            this.Model.SelectedAcceptanceState.Value = AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract.Refused;
            return base.RefuseInternal();
        }
        
        /// <summary>
        /// Function used to execute on Confirm action of <see cref="ActOverEnvelopeController"/>.
        /// </summary>
        /// <param name="frmData"><see cref="System.Web.Mvc.FormCollection"/> object.</param>
        /// <returns><see cref="ConfirmAsyncResult"/> object.</returns>
        protected override System.Web.Mvc.ActionResult ConfirmInternal(System.Web.Mvc.FormCollection frmData) {
            // Confirm does no validation of its own. SelectedAcceptanceState.Value.Value throws
            // when no state is set, so a state must be in place before Confirm runs, as Refuse and
            // RefuseAll ensure.
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient svcClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
                AlneDex.BLTemplate.Services.Contracts.Tendering.RegisterEnvelopeAcceptanceRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.RegisterEnvelopeAcceptanceRequestMessage(this.CurrentUserContext) {
                    InboxEnvelopeId = this.Model.SelectedEnvelopeId.Value,
                    AcceptanceState = this.Model.SelectedAcceptanceState.Value.Value,
                    Justification = this.Model.AcceptanceJustification.Value,
                    AcceptanceAction = this.Model.EnvelopeAction.Value,
                    PhaseId = this.Model.SelectedPhaseId.Value,
                };
                svcClient.RegisterEnvelopeAcceptance(request);
            }
            {
                // The same three keys as the accept-after-refuse flow are sent, so the opener
                // handles both through one OnEnvelopeActionMade action.
                System.Collections.Generic.Dictionary<string, object> aditionalInfo = new System.Collections.Generic.Dictionary<string, object>();
                aditionalInfo.Add("PhaseId", this.Model.SelectedPhaseId.Value);
                aditionalInfo.Add("EnvelopeId", this.Model.SelectedEnvelopeId.Value);
                aditionalInfo.Add("EnvelopeIndex", this.Model.SelectedEnvelopeIndex.Value);
                return CloseModalAndCallOpenerAction("Tendering", "ProcedureInboxEdit", "OnEnvelopeActionMade", this.Model.ModelKey.Value, aditionalInfo, false);
            }
        }
    }
}
