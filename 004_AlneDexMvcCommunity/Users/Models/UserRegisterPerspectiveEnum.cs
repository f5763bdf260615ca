// The UserRegister screen's perspectives, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Users.Models
{
    public enum UserRegisterPerspectiveEnum
    {
        Default, Registration, UserRegisterForm
    }
}
