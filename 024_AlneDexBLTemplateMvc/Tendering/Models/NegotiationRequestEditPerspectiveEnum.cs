// Stand-in for the product's own generated code (not in the first commit): the perspectives of the NegotiationRequestEdit screen, with the
// values its files read.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum NegotiationRequestEditPerspectiveEnum
    {
        Default,
        None,
        Update,
        View
    }
}
