// Stand-in for the product's own code: an item of the marketplace reply envelope, holding its documents (part 024's additional information dialog looks a document up in them) and the kind of content it answers. Its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class ReplyEnvelopeItemModel : ReplyEnvelopeItemModelGenerated
    {
        // Whether the item is left out when the reply is prepared to be submitted (no flag: it is not).
        public bool IsHiddenOnPrepareToSubmit()
        {
            return HideOnPrepareToSubmit.Value == true;
        }

        // The product item the envelope item answers, when it answers one (part 024's negotiation reply edit finds the envelope of a
        // notes question by it); none is read from the service, so it is null unless set.
        public new ReplyEnvelopeItemValueModelValueNode Value { get; set; }
    }
}
