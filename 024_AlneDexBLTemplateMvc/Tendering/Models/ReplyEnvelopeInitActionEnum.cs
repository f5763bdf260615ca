// Stand-in for the product's own generated code (not in the first commit): the init actions of the ReplyEnvelope screen, as its
// generated controller and model name them (an unset init action is Edit).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ReplyEnvelopeInitActionEnum
    {
        Edit,
        View
    }
}
