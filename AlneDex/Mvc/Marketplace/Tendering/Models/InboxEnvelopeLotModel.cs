// Stand-in for the product's own code: the marketplace inbox envelope lot, as the screens' models hold it (part 024); its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class InboxEnvelopeLotModel : InboxEnvelopeLotModelGenerated
    {
    }
}
