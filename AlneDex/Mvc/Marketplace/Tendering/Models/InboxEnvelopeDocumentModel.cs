// Stand-in for the product's own code: the marketplace document of an inbox envelope (a document the reply carried in the envelope),
// as the procedure assessment edit (part 024) lists it; its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class InboxEnvelopeDocumentModel : InboxEnvelopeDocumentModelGenerated
    {
    }
}
