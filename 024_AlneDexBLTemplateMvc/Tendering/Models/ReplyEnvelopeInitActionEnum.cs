// Stand-in for the product's own generated code (not in the first commit): the init actions of the ReplyEnvelope screen, with the
// values the files in the build read (an unset init action is Edit).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ReplyEnvelopeInitActionEnum
    {
        Edit,
        View
    }
}
