// Stand-in for the product's marketplace entities: an envelope received in a procedure's inbox, its acceptance and assessment.
using AlneDex.ProcurementProcedureProfile.MetaModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.Entities.Marketplace.Tendering
{
    public class InboxEnvelope : BaseEntity
    {
        public InboxEnvelopeAcceptanceStateEnum AcceptanceState { get; set; }

        public InboxEnvelopeArrivalSituationEnum ArrivalSituation { get; set; }

        public AssessmentStateEnum? AssessmentState { get; set; }

        public EntityList<InboxEnvelopeLot> Lots { get; set; }

        /// <summary>
        /// An admitted envelope that arrived late takes the state of the procedure's default decision.
        /// </summary>
        public void SetEnvelopesAcceptanceState(ProcedureProfileDefaultDecisionType defaultDecision)
        {
            if (this.AcceptanceState != InboxEnvelopeAcceptanceStateEnum.Admitted || this.ArrivalSituation != InboxEnvelopeArrivalSituationEnum.Delayed)
            {
                return;
            }

            switch (defaultDecision)
            {
                case ProcedureProfileDefaultDecisionType.Accepted:
                    this.AcceptanceState = InboxEnvelopeAcceptanceStateEnum.Admitted;
                    break;
                case ProcedureProfileDefaultDecisionType.Regected:
                    this.AcceptanceState = InboxEnvelopeAcceptanceStateEnum.NotAccepted;
                    break;
                case ProcedureProfileDefaultDecisionType.PendingDecision:
                    this.AcceptanceState = InboxEnvelopeAcceptanceStateEnum.PendingDecision;
                    break;
            }
        }

        /// <summary>
        /// An admitted envelope must be selected or admitted to negotiations; in a procedure with
        /// lots, each lot of the envelope must have a reply analysis so assessed.
        /// </summary>
        public bool ValidateAssessment(int numberOfLots, out ValidationMessageObject msg)
        {
            msg = null;
            if (numberOfLots > 0 && this.Lots != null && this.Lots.Count > 0)
            {
                foreach (InboxEnvelopeLot lot in this.Lots)
                {
                    ReplyAnalysis analysis = ReplyAnalysis.Repository.GetByInboxEnvelopeLotId(lot.Id);
                    if (analysis == null || !IsAssessed(analysis.AssessmentState))
                    {
                        msg = new ValidationMessageObject(ValidationMessageTypeEnum.Error, "A lot of an admitted envelope has no assessment, or it was rejected.");
                        return false;
                    }
                }

                return true;
            }

            if (this.AcceptanceState == InboxEnvelopeAcceptanceStateEnum.Admitted && !IsAssessed(this.AssessmentState))
            {
                msg = new ValidationMessageObject(ValidationMessageTypeEnum.Error, "An admitted envelope has no assessment, or it was rejected.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// A phase opens only once every envelope has an acceptance decision.
        /// </summary>
        public bool ValidateAcceptanceStateToOpenPhase(out ValidationMessageObject message)
        {
            message = null;
            if (this.AcceptanceState == InboxEnvelopeAcceptanceStateEnum.PendingDecision)
            {
                message = new ValidationMessageObject(ValidationMessageTypeEnum.Error, "An envelope is still waiting for the acceptance decision.");
                return false;
            }

            return true;
        }

        private static bool IsAssessed(AssessmentStateEnum? assessment)
        {
            return assessment == AssessmentStateEnum.Selected || assessment == AssessmentStateEnum.AdmitedToNegotiations;
        }
    }
}
