// Stand-in for the maker's framework: the path of a controller's action, as a screen's service action configuration names it
// (the general registration's card actions: "UserPortugueseRegister/Index").
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public static class ActionPath
    {
        public static string ControllerAction(string controllerName, string actionName)
        {
            return controllerName + "/" + actionName;
        }
    }
}
