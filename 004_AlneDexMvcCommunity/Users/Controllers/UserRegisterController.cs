// The registration's controller, which its generated base is written for ("the base class for controller instances of type
// UserRegisterController") and no file holds: the generated base with nothing added (it answers Users/UserRegister).
namespace AlneDex.Mvc.Community.Users.Controllers
{
    using AlneDex.Mvc.Community.Users.Controllers.Generated;

    public class UserRegisterController : UserRegisterControllerGenerated
    {
    }
}
