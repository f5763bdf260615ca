// Stand-in for the maker's framework: the script a controller's answer carries for the page to open a support screen
// (Area/Controller/Action, working on the model under the key given) in a named popup window of a size (-1: the screen's), with or
// without scroll bars, resizable, over the whole screen and with the window's tool bars.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript;

    public class JavaScriptOpenSupportView : JavaScriptActionItem
    {
        private readonly string url;
        private readonly string windowName;
        private readonly string features;

        public JavaScriptOpenSupportView(string modelKey, string areaName, string controllerName, string actionName, string windowName, int width, int height, bool showScrollBars, bool resizable, bool fullscreen, bool toolbars)
        {
            url = "/" + areaName + "/" + controllerName + "/" + actionName + "?__ModelKey=" + HttpUtility.UrlEncode(modelKey);
            this.windowName = windowName;
            features = "scrollbars=" + (showScrollBars ? "yes" : "no") + ",resizable=" + (resizable ? "yes" : "no") + ",toolbar=" + (toolbars ? "yes" : "no")
                + ",width=" + (width < 0 ? "'+screen.availWidth+'" : width.ToString()) + ",height=" + (height < 0 ? "'+screen.availHeight+'" : height.ToString())
                + (fullscreen ? ",fullscreen=yes" : string.Empty);
        }

        public override string GetScript()
        {
            return "window.open('" + HttpUtility.JavaScriptStringEncode(url) + "','" + HttpUtility.JavaScriptStringEncode(windowName) + "','" + features + "');";
        }
    }
}
