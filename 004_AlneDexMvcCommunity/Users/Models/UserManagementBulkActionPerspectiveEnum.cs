// The UserManagementBulkAction screen's perspectives, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Users.Models
{
    public enum UserManagementBulkActionPerspectiveEnum
    {
        Activate,
        Deactivate,
        Delete,
        Default,
        PerspectiveMain,
        _09135217100440149631335219536
    }
}
