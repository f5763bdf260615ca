// Stand-in for the product's own generated code: the marketplace assessment helper of a reply's envelopes in one opening phase, with
// the members the procedure assessment edit reads.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class AssessmentInboxEnvelopeHelperModelGenerated : MVCEntityModelBase
    {
        protected AssessmentInboxEnvelopeHelperModelGenerated()
        {
            PhaseIndex = new Int32ValueNode();
            AddChildNode(PhaseIndex);
            BaseState = new OpeningPhaseStateValueNode();
            AddChildNode(BaseState);
            ShowConfidentialityDisclaimer = new BooleanValueNode();
            AddChildNode(ShowConfidentialityDisclaimer);
            InboxEnvelopes = new InboxEnvelopeModelValueNodeCollectionValueNode();
            AddChildNode(InboxEnvelopes);
        }

        // The index of the opening phase the envelopes belong to.
        public Int32ValueNode PhaseIndex { get; set; }

        // The opening state of the phase.
        public OpeningPhaseStateValueNode BaseState { get; set; }

        public BooleanValueNode ShowConfidentialityDisclaimer { get; set; }

        public InboxEnvelopeModelValueNodeCollectionValueNode InboxEnvelopes { get; set; }
    }
}
