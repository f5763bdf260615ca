// The TSARulesManagementBulkAction screen's perspectives, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public enum TSARulesManagementBulkActionPerspectiveEnum
    {
        Unspecified,
        Activate,
        Deactivate,
        Delete,
        Print
    }
}
