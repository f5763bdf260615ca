// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ProcedureReplyManagementBulkAction screen,
// as its generated controller and model name them (its pieces take 1, the cancelation, when none is given).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ProcedureReplyManagementBulkActionPerspectiveEnum
    {
        Default,
        CancelProcedureReplies
    }
}
