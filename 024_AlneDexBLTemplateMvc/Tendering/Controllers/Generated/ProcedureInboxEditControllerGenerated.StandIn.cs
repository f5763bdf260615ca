// Stand-in for the product's own code: the hooks of the generated procedure inbox controller that its pieces call and its
// hand-written controller overrides (ProcedureInboxEditController, pieces .cs, .4, .14 and .16), which no generated piece of the
// first commit declares. The generated controller leaves them to the hand-written one.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract partial class ProcedureInboxEditControllerGenerated
    {
        // Whether the envelope (an InboxEnvelopeModelValueNode) may be opened: its phase's earlier phase is opened.
        protected abstract bool PreviousOpeningPhaseEnvelopeIsOpened(object arg0);

        // Whether the selected phase's envelopes are still being decrypted.
        protected abstract bool IsUnderDecryptionProcess();

        // The name of a phase (an OpeningPhaseModelValueNode) in the evaluation titles.
        protected abstract StringValueWrapper TranslateEnvelopePhaseNameLabel(object arg0);

        protected abstract StringValueWrapper TranslateEnvelopePhaseNameLabel2(object arg0);

        // Whether the phase's earlier phase is opened (its tab can be chosen).
        protected abstract bool PreviousOpeningPhaseIsOpened(OpeningPhaseModel openingPhase);
    }
}
