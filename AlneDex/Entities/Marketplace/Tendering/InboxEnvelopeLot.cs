// Stand-in for the product's marketplace entities: a lot an envelope of the inbox replies to.
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.Tendering
{
    public class InboxEnvelopeLot : BaseEntity
    {
    }
}
