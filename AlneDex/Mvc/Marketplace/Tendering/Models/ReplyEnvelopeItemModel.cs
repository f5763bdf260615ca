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
    }
}
