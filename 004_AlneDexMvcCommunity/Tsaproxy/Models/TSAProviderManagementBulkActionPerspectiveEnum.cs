// The TSAProviderManagementBulkAction screen's perspectives, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public enum TSAProviderManagementBulkActionPerspectiveEnum
    {
        Default,
        Activate,
        Deactivate,
        Delete,
        Print,
        SetDefault
    }
}
