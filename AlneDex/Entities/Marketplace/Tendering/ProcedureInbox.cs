// Stand-in for the product's marketplace entities: the inbox of a procedure, where envelopes are opened phase by phase.
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.Entities.Marketplace.Tendering
{
    public class ProcedureInbox
    {
        public EntityList<OpeningPhase> OpeningPhases { get; set; }

        /// <summary>
        /// The earliest phase waiting to open whose time has come; none while a phase is in opening.
        /// A phase that opens only after the previous phases waits until every phase due no later
        /// than it is completed or canceled.
        /// </summary>
        public OpeningPhase GetPhaseToOpen(DateTime processTime)
        {
            if (this.OpeningPhases == null || this.OpeningPhases.Any(p => p.BaseState == OpeningPhaseStateEnum.InOpening))
            {
                return null;
            }

            return this.OpeningPhases
                .Where(p => p.BaseState == OpeningPhaseStateEnum.WaitingToOpen && p.EstimatedOpeningDateTime.HasValue && p.EstimatedOpeningDateTime.Value <= processTime)
                .OrderBy(p => p.EstimatedOpeningDateTime.Value)
                .FirstOrDefault(p => !this.IsBlockedByPreviousPhases(p));
        }

        /// <summary>
        /// The phase in opening, if any.
        /// </summary>
        public OpeningPhase GetCurrentPhase()
        {
            return this.OpeningPhases == null ? null : this.OpeningPhases.FirstOrDefault(p => p.BaseState == OpeningPhaseStateEnum.InOpening);
        }

        /// <summary>
        /// Only an opened phase can be assessed; then the phase's own assessment rules apply.
        /// </summary>
        public bool ValidateAssessment(OpeningPhase phase, out ValidationMessageObject msg)
        {
            if (phase == null)
            {
                throw new ArgumentNullException(nameof(phase));
            }

            if (phase.BaseState != OpeningPhaseStateEnum.Opened)
            {
                msg = new ValidationMessageObject(ValidationMessageTypeEnum.Error, "Only an opened phase can be assessed.");
                return false;
            }

            return phase.ValidateAssessment(out msg, null);
        }

        /// <summary>
        /// A phase opens when its time has come and every envelope to open has an acceptance decision.
        /// </summary>
        public bool CanOpenPhase(OpeningPhase phase, IEnumerable<InboxEnvelope> itemList, out CustomList<ValidationMessageObject> messages)
        {
            if (phase == null)
            {
                throw new ArgumentNullException(nameof(phase));
            }

            if (itemList == null)
            {
                throw new ArgumentNullException(nameof(itemList));
            }

            messages = new CustomList<ValidationMessageObject>();
            ValidationMessageObject message;
            if (!phase.ValidateEstimatedOpeningDateToOpenPhase(DateTime.UtcNow, out message))
            {
                messages.Add(message);
            }

            foreach (InboxEnvelope envelope in itemList)
            {
                if (!envelope.ValidateAcceptanceStateToOpenPhase(out message))
                {
                    messages.Add(message);
                }
            }

            return messages.Count == 0;
        }

        private bool IsBlockedByPreviousPhases(OpeningPhase phase)
        {
            return phase.OpenOnlyAfterPreviousPhases && this.OpeningPhases.Any(p => !ReferenceEquals(p, phase)
                && p.EstimatedOpeningDateTime <= phase.EstimatedOpeningDateTime
                && p.BaseState != OpeningPhaseStateEnum.Completed && p.BaseState != OpeningPhaseStateEnum.Canceled);
        }
    }
}
