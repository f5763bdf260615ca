// Stand-in for the product's own generated code (not in the first commit): the init actions of the ProcedureRequestCancelationReasonPopup
// screen, as its model names them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ProcedureRequestCancelationReasonPopupInitActionEnum
    {
        Index
    }
}
