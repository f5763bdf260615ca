// Stand-in for the product's own generated code (not in the first commit): the perspectives of ProcedureEdit's lot dialog
// (ProcedureAddEditLotSupport), as its generated model and controllers name them (Default for an unset one).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ProcedureEditProcedureAddEditLotPerspectiveEnum
    {
        Default,
        Create,
        Edit,
        View
    }
}
