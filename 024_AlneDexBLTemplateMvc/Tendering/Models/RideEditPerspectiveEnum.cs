// Stand-in for the product's own generated code (not in the first commit): the perspectives of the RideEdit screen, as its
// generated controller and model name them (its actions open in Edit when no perspective is given).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum RideEditPerspectiveEnum
    {
        Edit,
        Update,
        View
    }
}
