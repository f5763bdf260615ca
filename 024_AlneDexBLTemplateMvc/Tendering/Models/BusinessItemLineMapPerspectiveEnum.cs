// Stand-in for the product's own generated code (not in the first commit): the perspectives of the BusinessItemLineMap screen, as its
// generated controller, model and dialogs name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum BusinessItemLineMapPerspectiveEnum
    {
        Default,
        View
    }
}
