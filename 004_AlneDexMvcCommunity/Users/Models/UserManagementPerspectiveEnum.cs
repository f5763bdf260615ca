// The UserManagement screen's perspectives, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Users.Models
{
    public enum UserManagementPerspectiveEnum
    {
        Default,
        All,
        LastModified,
        Active,
        Inactive,
        LockedUsers,
        Basic
    }
}
