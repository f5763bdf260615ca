/*
 * Handles a modal that accepts an inbox envelope that was refused earlier. Index clears any
 * earlier justification before the view renders. Confirm needs a non-empty justification, which it
 * sends with the selected envelope and phase ids to the tendering service; it then closes the
 * modal and notifies the opener's ProcedureInboxEdit OnEnvelopeActionMade action. Without a
 * justification, Confirm only posts an error message and returns an empty result, so the modal
 * stays open.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    
    
    public class AccepEnvelopeAfterOpeningSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.AccepEnvelopeAfterOpeningSupportControllerGenerated {
        /// <summary>
        /// Function used to execute on Index action of <see cref="AccepEnvelopeAfterOpeningController"/>.
        /// </summary>
        /// <returns><see cref="IndexSyncResult"/> object.</returns>
        protected override System.Web.Mvc.ActionResult IndexInternal() {
            // Clearing first means the view never shows text typed on an earlier visit; the base
            // call then renders it.
            this.Model.JustificationToAcceptEnvelopeAfterRefuse.Value = null;
            return base.IndexInternal();
        }
        
        /// <summary>
        /// Function used to execute on Confirm action of <see cref="AccepEnvelopeAfterOpeningController"/>.
        /// </summary>
        /// <param name="frmData"><see cref="System.Web.Mvc.FormCollection"/> object.</param>
        /// <returns><see cref="ConfirmAsyncResult"/> object.</returns>
        protected override System.Web.Mvc.ActionResult ConfirmInternal(System.Web.Mvc.FormCollection frmData) {
            // A wrapper with no value and a value that is null or "" both count as missing, and
            // both lead to the error branch.
            if (((this.Model.JustificationToAcceptEnvelopeAfterRefuse.HasValue == true) 
                        && (string.IsNullOrEmpty(this.Model.JustificationToAcceptEnvelopeAfterRefuse.Value) == false))) {
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient svcClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.AcceptRefusedEnvelopeRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.AcceptRefusedEnvelopeRequestMessage(this.CurrentUserContext) {
                        InboxEnvelopeId = this.Model.SelectedEnvelopeId.Value,
                        PhaseId = this.Model.SelectedPhaseId.Value,
                        Justification = this.Model.JustificationToAcceptEnvelopeAfterRefuse.Value,
                    };
                    svcClient.AcceptRefusedEnvelope(request);
                }
                // The action code is set only after AcceptRefusedEnvelope returns, so if the
                // service call throws, the model is not marked and the modal is not closed.
                this.Model.EnvelopeAction.Value = "ACCEPT_AFTER_REFUSE";
                {
                    // These keys tell the opener's OnEnvelopeActionMade which phase and envelope
                    // were acted on and where that envelope sits in its list.
                    System.Collections.Generic.Dictionary<string, object> aditionalInfo = new System.Collections.Generic.Dictionary<string, object>();
                    aditionalInfo.Add("PhaseId", this.Model.SelectedPhaseId.Value);
                    aditionalInfo.Add("EnvelopeId", this.Model.SelectedEnvelopeId.Value);
                    aditionalInfo.Add("EnvelopeIndex", this.Model.SelectedEnvelopeIndex.Value);
                    return CloseModalAndCallOpenerAction("Tendering", "ProcedureInboxEdit", "OnEnvelopeActionMade", this.Model.ModelKey.Value, aditionalInfo, false);
                }
            }
            else {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Helpers.BusinessLineSentences.TenderingMessages.JustificationIsMandatory.Value);
                return new System.Web.Mvc.EmptyResult();
            };
        }
    }
}
