// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ChooseProcedureEdit screen, as its
// generated controller and model name them (the model's getter reports Default for an unset one; the controller names it DefaultPerspective).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ChooseProcedureEditPerspectiveEnum
    {
        Default,
        DefaultPerspective = Default
    }
}
