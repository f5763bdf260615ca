// Stand-in for the maker's framework: marks a screen controller with the names it answers under (release, area, controller, view), as
// another generator version writes them (part 024's evaluation sheet edit); the stand-in routes by the controller's name, so the mark
// only holds them.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class MVCControllerMetadataAttribute : Attribute
    {
        public string ReleaseName { get; set; }

        public string AreaName { get; set; }

        public string ControllerName { get; set; }

        public string ViewName { get; set; }
    }
}
