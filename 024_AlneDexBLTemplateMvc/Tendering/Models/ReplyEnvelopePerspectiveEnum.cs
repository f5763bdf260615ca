// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ReplyEnvelope screen, with the
// values the files in the build read (an unset perspective is Default).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ReplyEnvelopePerspectiveEnum
    {
        Default,
        Edit,
        View
    }
}
