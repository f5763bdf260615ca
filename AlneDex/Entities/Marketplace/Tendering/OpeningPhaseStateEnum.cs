// Stand-in for the product's marketplace entities: the states of an opening phase of a procedure's inbox.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public enum OpeningPhaseStateEnum
    {
        WaitingToOpen,
        InOpening,
        Opened,
        Completed,
        Canceled
    }
}
