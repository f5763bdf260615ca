// The PageRedirectionManagementBulkAction screen's perspectives, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public enum PageRedirectionManagementBulkActionPerspectiveEnum
    {
        Default,
        Bulk,
        Cancel,
        Delete,
        Tendering_PageRedirectionManagement_New
    }
}
