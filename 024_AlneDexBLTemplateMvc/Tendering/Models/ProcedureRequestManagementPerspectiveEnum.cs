// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ProcedureRequestManagement screen,
// as its generated controller and model name them (its folders and the request states it lists).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ProcedureRequestManagementPerspectiveEnum
    {
        Default,
        GeneralList,
        AllProcedureRequests,
        LastModifiedProcedureRequests,
        InEdition,
        UnderApproval,
        Approved,
        Published,
        ReadyToOpen,
        Opened,
        Negotiation,
        Awarded,
        Suspended,
        Canceled
    }
}
