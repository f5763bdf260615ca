// Stand-in for the maker's framework: the user roles a controller's access mark lets in (a signed-in user, an anonymous one).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public enum MVCUserRoles
    {
        Authenticated,
        Anonymous
    }
}
