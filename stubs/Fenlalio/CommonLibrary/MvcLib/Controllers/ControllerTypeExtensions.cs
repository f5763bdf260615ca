// Stand-in for the maker's framework: the name a controller's class answers under in its routes (the class name without
// "Controller").
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    public static class ControllerTypeExtensions
    {
        public static string GetControllerName(this Type controllerType)
        {
            string name = controllerType.Name;
            return name.EndsWith("Controller", StringComparison.Ordinal) ? name.Substring(0, name.Length - "Controller".Length) : name;
        }
    }
}
