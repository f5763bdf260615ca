// Stand-in for the product's marketplace entities: an opening phase of a procedure's inbox, the envelopes opened in it.
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.Entities.Marketplace.Tendering
{
    public class OpeningPhase : BaseEntity
    {
        public OpeningPhaseStateEnum BaseState { get; set; }

        public DateTime? EstimatedOpeningDateTime { get; set; }

        public bool OpenOnlyAfterPreviousPhases { get; set; }

        public EntityList<InboxEnvelope> InboxEnvelopes { get; set; }

        /// <summary>
        /// The phase's assessment is valid when it has envelopes and each one's assessment is valid.
        /// </summary>
        public virtual bool ValidateAssessment(out ValidationMessageObject msg, int? numberOfLots = null)
        {
            msg = null;
            if (this.InboxEnvelopes == null || this.InboxEnvelopes.Count == 0)
            {
                msg = new ValidationMessageObject(ValidationMessageTypeEnum.Error, "The opening phase has no envelopes to assess.");
                return false;
            }

            foreach (InboxEnvelope envelope in this.InboxEnvelopes)
            {
                if (!envelope.ValidateAssessment(numberOfLots ?? 0, out msg))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The phase may not open before its estimated opening time.
        /// </summary>
        public bool ValidateEstimatedOpeningDateToOpenPhase(DateTime processTime, out ValidationMessageObject message)
        {
            message = null;
            if (this.EstimatedOpeningDateTime.HasValue && this.EstimatedOpeningDateTime.Value > processTime)
            {
                message = new ValidationMessageObject(ValidationMessageTypeEnum.Error, "The opening phase cannot be opened before its estimated opening time.");
                return false;
            }

            return true;
        }
    }
}
