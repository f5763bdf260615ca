// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ProcedureReplyEdit screen, with the
// values its files read (an unset perspective is Default).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ProcedureReplyEditPerspectiveEnum
    {
        Default,
        CreateReply,
        UpdateReply,
        UpdateDraft,
        ViewReply,
        PrintPDF
    }
}
