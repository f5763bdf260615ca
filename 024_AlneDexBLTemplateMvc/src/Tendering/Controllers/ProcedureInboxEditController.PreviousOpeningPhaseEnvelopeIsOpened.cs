/*
 * Decides whether an inbox envelope may be opened given the phase before it. It finds the
 * envelope's own opening phase, then the latest earlier phase of the same request. The envelope is
 * blocked only when its phase requires previous phases to be opened first and the same reply's
 * envelope in that earlier phase is not opened.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureInboxEditController : ProcedureInboxEditControllerGenerated
    {
        protected override bool PreviousOpeningPhaseEnvelopeIsOpened(object arg0)
        {
            InboxEnvelopeModelValueNode envelope = arg0 as InboxEnvelopeModelValueNode;

            // Anything that is not an envelope node, or a model without opening phases, counts as
            // not opened.
            if (envelope == null || Model.OpeningPhases == null || Model.OpeningPhases.HasValue == false || Model.OpeningPhases.Value.ChildNodesCount <= 0)
                return false;

            var openingPhases = Model.OpeningPhases.Value;

            var currentOpeningPhase = openingPhases.FirstOrDefault(o => o.Value.Id.Value == envelope.Value.OpeningPhaseInboxEnvelopesId.Value);

            // Only phases with a strictly earlier estimated opening time count, so a phase with
            // the same time is never treated as previous.
            var previousOpeningPhase = openingPhases
                .Where(o => o.Value.EstimatedOpeningDateTime.Value < currentOpeningPhase.Value.EstimatedOpeningDateTime.Value
                    && o.Value.RequestUniqueIdentifier.Value.Equals(currentOpeningPhase.Value.RequestUniqueIdentifier.Value)).OrderByDescending(dt => dt.Value.EstimatedOpeningDateTime.Value).FirstOrDefault();

            // The earliest phase of a request has nothing before it that can block it.
            if (previousOpeningPhase == null)
                return true;

            if (currentOpeningPhase.Value.OpenOnlyAfterPreviousPhases.Value.Value == false)
                return true;

            var previousEnvelope = previousOpeningPhase.Value.InboxEnvelopes.Value.FirstOrDefault(obj => obj.Value.ReplyIdentifier.Value == envelope.Value.ReplyIdentifier.Value);

            // A reply with no envelope in the previous phase is treated as not opened.
            if (previousEnvelope == null)
                return false;

            if (previousEnvelope.Value.OpeningState.Value == InboxEnvelopeOpeningStateDataContract.Opened)
                return true;

            return false;
        }
    }
}
