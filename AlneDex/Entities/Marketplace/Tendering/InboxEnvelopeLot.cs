// Stand-in for the product's marketplace entities: a lot an envelope of the inbox replies to.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public class InboxEnvelopeLot
    {
        public long Id { get; set; }
    }
}
