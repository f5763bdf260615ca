// Stand-in for the maker's framework: marks a screen controller with the names it answers under (release, area, controller, view) and
// its screen code, as the controller's own name properties give them; the stand-in routes by the controller's name, so the mark only
// holds them.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ViewControllerMappingAttribute : Attribute
    {
        public ViewControllerMappingAttribute(string releaseName, string areaName, string controllerName, string viewName, string screenCode, bool modelStorageEnabled)
        {
            ReleaseName = releaseName;
            AreaName = areaName;
            ControllerName = controllerName;
            ViewName = viewName;
            ScreenCode = screenCode;
            ModelStorageEnabled = modelStorageEnabled;
        }

        public string ReleaseName { get; private set; }

        public string AreaName { get; private set; }

        public string ControllerName { get; private set; }

        public string ViewName { get; private set; }

        public string ScreenCode { get; private set; }

        // The screen's model storage flag (the one caller gives false, as its ModelStorageEnabled).
        public bool ModelStorageEnabled { get; private set; }
    }
}
