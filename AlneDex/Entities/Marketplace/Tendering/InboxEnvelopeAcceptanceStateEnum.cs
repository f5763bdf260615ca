// Stand-in for the product's marketplace entities: whether an envelope of the inbox is accepted.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public enum InboxEnvelopeAcceptanceStateEnum
    {
        Admitted,
        NotAccepted,
        PendingDecision,
        Delayed
    }
}
