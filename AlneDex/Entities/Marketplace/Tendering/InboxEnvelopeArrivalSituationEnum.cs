// Stand-in for the product's marketplace entities: whether an envelope arrived on time.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public enum InboxEnvelopeArrivalSituationEnum
    {
        OnTime,
        Delayed
    }
}
