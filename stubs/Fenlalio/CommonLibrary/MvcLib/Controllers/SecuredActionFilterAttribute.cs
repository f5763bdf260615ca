// Stand-in for the maker's framework: the mark of an action that runs only for a signed-in user (data only: the sign-in is the
// framework's stand-in, which guards every screen's actions).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public class SecuredActionFilterAttribute : Attribute
    {
    }
}
