// Stand-in for the product's own generated code (not in the first commit): the perspectives of the RideDisplay screen, as its
// generated controller and model name them (the model's unset perspective is Default).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum RideDisplayPerspectiveEnum
    {
        Default,
        ViewReply,
        ViewDetails
    }
}
