// The PublicityAmendmentManagementBulkAction screen's perspectives, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public enum PublicityAmendmentManagementBulkActionPerspectiveEnum
    {
        Default,
        DefaultPerspective,
        Activate,
        Deactivate,
        Delete
    }
}
