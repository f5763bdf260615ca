// Stand-in for the product's own code: the marketplace assessment helper of a reply's envelopes in one opening phase (the phase's
// index and state, and the reply's envelopes in it), as the procedure assessment edit (part 024) lists them; its members are in its
// generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class AssessmentInboxEnvelopeHelperModel : AssessmentInboxEnvelopeHelperModelGenerated
    {
    }
}
