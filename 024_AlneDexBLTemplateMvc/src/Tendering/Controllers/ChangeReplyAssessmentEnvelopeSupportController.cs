/*
 * Prepares the change-reply-assessment view. Index copies the callback action and the Index
 * parameters into the model's argument dictionary, then renders the view with that model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    
    
    public class ChangeReplyAssessmentEnvelopeSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeReplyAssessmentEnvelopeSupportControllerGenerated {
        /// <summary>
        /// Function used to execute on Index action of <see cref="ChangeReplyAssessmentEnvelopeController"/>.
        /// </summary>
        /// <returns><see cref="IndexSyncResult"/> object.</returns>
        protected override System.Web.Mvc.ActionResult IndexInternal() {
            this.InitializeElements();
            // An existing dictionary is reused and a new one is created only when it is null. Keys
            // are overwritten, never cleared.
            if ((this.Model.ChangeReplyAssessmentArgs == null)) {
                this.Model.ChangeReplyAssessmentArgs = new System.Collections.Generic.Dictionary<string, string>();
            }
            this.Model.ChangeReplyAssessmentCallBackAction.Value = this.IndexCallBackAction;
            // AssessmentState is always written, even when null. The ids below are added only when
            // supplied, so an older key stays if its parameter is now absent. Example:
            // IndexPhaseIndex 3 stores "3" under PhaseIndex.
            this.Model.ChangeReplyAssessmentArgs["AssessmentState"] = this.IndexAssessmentState;
            if (this.IndexEnvelopeId.HasValue) {
                this.Model.ChangeReplyAssessmentArgs["EnvelopeId"] = this.IndexEnvelopeId.Value.ToString();
            }
            if (this.IndexEnvelopeIndex.HasValue) {
                this.Model.ChangeReplyAssessmentArgs["EnvelopeIndex"] = this.IndexEnvelopeIndex.Value.ToString();
            }
            if (this.IndexPhaseId.HasValue) {
                this.Model.ChangeReplyAssessmentArgs["PhaseId"] = this.IndexPhaseId.Value.ToString();
            }
            if (this.IndexPhaseIndex.HasValue) {
                this.Model.ChangeReplyAssessmentArgs["PhaseIndex"] = this.IndexPhaseIndex.Value.ToString();
            }
            return this.View(this.ViewName, this.Model);
        }
    }
}
