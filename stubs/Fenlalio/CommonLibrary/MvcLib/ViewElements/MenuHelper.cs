// Stand-in for the maker's framework: the menu bar's helper. The standard options of a skin's menu bar come from the framework's
// own menu configuration, which is not here: the stand-in knows no standard option, so a skin's menu holds only its own options.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;

    public static class MenuHelper
    {
        public static List<MenuBarItem> LoadMenuFromSkinConfiguration(ControllerType controllerType, string skinCode, string extraQueryParams)
        {
            return new List<MenuBarItem>();
        }
    }
}
