// Stand-in for the maker's framework: the registry of the MVC screens' URLs: an action's absolute URL with its parameters in the
// query string (every screen of the web application is confirmed and active here).
namespace Fenlalio.CommonLibrary
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;

    public class MvcUrlRegistry
    {
        public string ResolveConfirmedAndActiveAbsoluteUrl(string areaName, string controllerName, string actionName, IDictionary<string, object> parameters)
        {
            return MVCHelper.CreateUrl(null, areaName, controllerName, actionName, true, false, parameters);
        }
    }
}
