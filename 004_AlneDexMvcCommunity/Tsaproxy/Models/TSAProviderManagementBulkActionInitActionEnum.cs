// The TSAProviderManagementBulkAction screen's actions that open it, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public enum TSAProviderManagementBulkActionInitActionEnum
    {
        Activate,
        Deactivate,
        Delete,
        Print,
        SetDefault
    }
}
