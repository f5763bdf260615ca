// Stand-in for the maker's framework: URLs of the screens' actions.
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System.Web;

    public static class MVCHelper
    {
        // "/Area/Controller/Action?__ModelKey=key" (the action finds the screen's model by its key);
        // as a quoted script text when asScriptText.
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, bool asScriptText = false)
        {
            string url = "/" + areaName + "/" + controllerName + "/" + actionName;
            if (!string.IsNullOrEmpty(modelKey))
                url += "?__ModelKey=" + HttpUtility.UrlEncode(modelKey);
            return asScriptText ? "'" + HttpUtility.JavaScriptStringEncode(url) + "'" : url;
        }
    }
}
