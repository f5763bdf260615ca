// Stand-in for the maker's framework: opens a support screen (Area/Controller/Action with its arguments) in a popup window; the
// support screen works on the model of the screen that opens it (its key goes along).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;

    public class MVCViewElementOpenSupportViewTrigger : MVCViewElementOpenPopupViewTrigger
    {
        // The name of the popup window (a second trigger of the same name opens its screen in the same window).
        public string SupportViewWindowName { get; set; }

        // Opens the window over the whole screen (part 024's comparative analysis edit's complete comparative map).
        public bool? Fullscreen { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            string features = "scrollbars=" + (ShowScrollBars == true ? "yes" : "no") + ",resizable=" + (PopupResizable == true ? "yes" : "no");
            if (Fullscreen == true)
                features += ",fullscreen=yes,width='+screen.availWidth+',height='+screen.availHeight+'";
            string url = UrlScript();
            string modelKey = element?.Controller?.CurrentModelKey;
            if (!string.IsNullOrEmpty(modelKey))
                url += "+'" + (Arguments != null && Arguments.Count > 0 ? "&" : "?") + "__ModelKey=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(modelKey)) + "'";
            return "window.open(" + url + ", '" + HttpUtility.JavaScriptStringEncode(SupportViewWindowName ?? PopupWindowName ?? "_blank") + "', '" + features + "'); return false;";
        }
    }
}
