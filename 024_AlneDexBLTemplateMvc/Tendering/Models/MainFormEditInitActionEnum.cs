// Stand-in for the product's own generated code (not in the first commit): the init actions of the MainFormEdit
// screen, as its model and controller name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum MainFormEditInitActionEnum
    {
        Update,
        View,
        Edit
    }
}
