// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ProcedureReplyManagement screen,
// as its generated controller and model name them (its folders and the reply states it lists).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ProcedureReplyManagementPerspectiveEnum
    {
        Default,
        LastModifiedProcedureReplies,
        AllProcedureReplies,
        DraftProcedureReplies,
        ReadyToSubmitProcedureReplies,
        UnderApprovalProcedureReplies,
        ApprovedProcedureReplies,
        SubmittedProcedureReplies,
        DeliveredProcedureReplies,
        OpenProcedureReplies,
        AcceptedProcedureReplies,
        RejectedProcedureReplies,
        WithdrawnProcedureReplies,
        CanceledProcedureReplies
    }
}
