// Stand-in for the product's own generated code (not in the first commit): the perspectives of the DefineRequestId screen, as its
// generated controller and model name them (Index casts an unset perspective to 0, the first).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum DefineRequestIdPerspectiveEnum
    {
        Perspective1
    }
}
