// The PasswordSecuritySettingsEdit screen's perspectives, which its model and controller name and no file declares (the values they
// use; View and Edit are the numbers its View and Edit actions fall back to, 1 and 2).
namespace AlneDex.Mvc.Community.Users.Models
{
    public enum PasswordSecuritySettingsEditPerspectiveEnum
    {
        Default,
        View,
        Edit
    }
}
