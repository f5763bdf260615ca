// Stand-in for the maker's framework: URLs of the screens' actions.
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System.Web;

    public static class MVCHelper
    {
        // "/Area/Controller/Action", with the key of the screen's model when there is one.
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, bool withModelKey)
        {
            string url = "/" + areaName + "/" + controllerName + "/" + actionName;
            if (withModelKey && !string.IsNullOrEmpty(modelKey))
                url += "?__ModelKey=" + HttpUtility.UrlEncode(modelKey);
            return url;
        }
    }
}
