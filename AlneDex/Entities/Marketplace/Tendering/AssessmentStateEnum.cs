// Stand-in for the product's marketplace entities: the assessment given to an envelope or a reply.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public enum AssessmentStateEnum
    {
        Selected,
        Rejected,
        AdmitedToNegotiations
    }
}
